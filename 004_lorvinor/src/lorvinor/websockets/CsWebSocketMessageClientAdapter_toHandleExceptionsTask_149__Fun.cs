/*
 * Continuation that copies the outcome of a native-backed task onto the completion source created
 * by toHandleExceptionsTask. It forwards cancellation, converts a fault through the adapter's
 * convertSystemExceptionToHaxeException, and completes with Unit.NOTHING on success. The try*
 * calls leave the source untouched if it has already been completed.
 */
namespace lorvinor.websockets {
    public class CsWebSocketMessageClientAdapter_toHandleExceptionsTask_149__Fun : global::haxe.lang.Function {
        public CsWebSocketMessageClientAdapter_toHandleExceptionsTask_149__Fun(global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::lorvinor.websockets.CsWebSocketMessageClientAdapter _gthis) : base(1, 0) {
            this.taskCompletionSource = taskCompletionSource;
            this._gthis = _gthis;
        }
        
        
        public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
        
        public global::lorvinor.websockets.CsWebSocketMessageClientAdapter _gthis;
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The task can arrive in either argument slot. When the object slot holds
            // Runtime.undefined, the value is taken from the float slot.
            global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (global::haxe.lang.Runtime.undefined == __fn_dyn1 ? __fn_float1 : __fn_dyn1) );
            if (task.get_isCancelled()) {
                // The as cast gives null when the stored error is not a TaskCanceledException, and
                // the cancellation is still forwarded.
                this.taskCompletionSource.trySetCancelled(task.get_error() as global::hxasync.TaskCanceledException);
            }
             else if (task.get_isFaulted()) {
                object e = task.get_error();
                global::momo.cs.errors.CsException haxeException = ((global::momo.cs.errors.CsException) (this._gthis.convertSystemExceptionToHaxeException(e)) );
                this.taskCompletionSource.trySetError(haxeException);
            }
             else if (task.get_isSuccessed()) {
                this.taskCompletionSource.trySetResult(global::Unit.NOTHING);
            }
            
            return null;
        }
        
    }
}
