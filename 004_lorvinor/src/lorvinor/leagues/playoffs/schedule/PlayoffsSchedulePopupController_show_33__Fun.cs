/*
 * Continuation of show for the awaited popup operation. A faulted or cancelled task sends its
 * error to ___tce_error; any normal completion resolves show's task source with Unit.NOTHING.
 */
namespace lorvinor.leagues.playoffs.schedule {
    /// <summary>
    /// Runs when the popup has closed: show ends.
    /// </summary>
    public class PlayoffsSchedulePopupController_show_33__Fun : global::haxe.lang.Function {
        
        public PlayoffsSchedulePopupController_show_33__Fun(global::haxe.lang.Function ___tce_error, global::hxasync.TaskCompletionSource<global::Unit> ___tcs) : base(1, 0) {
            this.___tce_error = ___tce_error;
            this.___tcs = ___tcs;
        }
        
        
        public global::haxe.lang.Function ___tce_error;
        
        public global::hxasync.TaskCompletionSource<global::Unit> ___tcs;
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The awaited value is an OperationResult, but its content is never read, so any
            // result, success or not, resolves show the same way.
            global::hxasync.Task<global::core.OperationResult<global::Unit>> task = ((global::hxasync.Task<global::core.OperationResult<global::Unit>>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
            // A cancellation is reported through ___tce_error just like a fault.
            if (( task.get_isFaulted() || task.get_isCancelled() )) {
                this.___tce_error.__hx_invoke1_o(0.0, task.get_error());
                return default(object);
            }
            
            this.___tcs.setResult(global::Unit.NOTHING);
            return default(object);
        }
    }
}
