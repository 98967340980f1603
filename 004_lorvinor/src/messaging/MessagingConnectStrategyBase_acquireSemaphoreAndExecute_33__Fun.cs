/*
 * Shares the owner's _semaphore with the code that waited on it, and reports through the stored
 * tcs, finalOperation and finalOperationAndHandleException functions. Only a successful wait
 * counts as holding the semaphore. In that case, releasing it is left to the chained
 * continuations, or to the catch below if starting the executor throws.
 */
namespace messaging {
/// <summary>
/// Runs once the semaphore wait is over. A failed or cancelled wait took no slot, so it goes
/// straight to the catch. Otherwise the executor runs with the token, and the semaphore is
/// released when its task ends, however it ends (the finally of the awaited work).
/// </summary>
public class MessagingConnectStrategyBase_acquireSemaphoreAndExecute_33__Fun<TResult, TDisconnectData, TConnectData>: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_acquireSemaphoreAndExecute_33__Fun(string methodAndContext, global::haxe.lang.Function executor, global::hxasync.cancellation.CancellationToken cancellationToken, global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis, global::haxe.lang.Function finalOperationAndHandleException, global::hxasync.TaskCompletionSource<TResult> tcs, global::haxe.lang.Function finalOperation): base(1, 0) {
        this.methodAndContext = methodAndContext;
        this.executor = executor;
        this.cancellationToken = cancellationToken;
        this._gthis = _gthis;
        this.finalOperationAndHandleException = finalOperationAndHandleException;
        this.tcs = tcs;
        this.finalOperation = finalOperation;
    }
    public string methodAndContext;
    public global::haxe.lang.Function executor;
    public global::hxasync.cancellation.CancellationToken cancellationToken;
    public global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis;
    public global::haxe.lang.Function finalOperationAndHandleException;
    public global::hxasync.TaskCompletionSource<TResult> tcs;
    public global::haxe.lang.Function finalOperation;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        // The wait task comes in the object slot unless that slot holds the undefined marker, in
        // which case the boxed float is used.
        global::hxasync.Task<object> semaphoreWaitTask = (global::hxasync.Task<object>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        // Neither case logs or touches the semaphore.
        if (semaphoreWaitTask.get_isFaulted() || semaphoreWaitTask.get_isCancelled()) {
            this.finalOperationAndHandleException.__hx_invoke1_o(0.0, semaphoreWaitTask.get_error());
            return null;
        }
        this._gthis.logDebug(global::haxe.lang.Runtime.concat(this.methodAndContext, ": Semaphore taken."), null);
        try {
            // The executor must return a Task<TResult>; any other return value makes the cast
            // throw, and the catch below handles that throw.
            global::hxasync.Task<TResult> executeTask = ((global::hxasync.Task<TResult>) this.executor.__hx_invoke1_o(0.0, this.cancellationToken)).getAwaiter();
            // The first continuation gets tcs and finalOperation together with the context and the
            // owner; the second is attached to the first one's task and gets finalOperation alone.
            global::hxasync.tools.AsyncCallStack.csWrap<TResult>(executeTask).continueWith<object>(new global::messaging.MessagingConnectStrategyBase_acquireSemaphoreAndExecute_33__Fun_0<TResult, TDisconnectData, TConnectData>(this.methodAndContext, this._gthis, this.tcs, this.finalOperation), null, null).continueWith<object>(new global::messaging.MessagingConnectStrategyBase_acquireSemaphoreAndExecute_39__Fun_0(this.finalOperation), null, null);
        } catch (global::System.Exception __e) {
            global::haxe.lang.Exceptions.exception = __e;
            // A HaxeException is unwrapped to the value it carries; any other exception is passed
            // on as it is.
            object e = (__e is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) __e).obj : __e;
            this._gthis.logDebug(global::haxe.lang.Runtime.concat(this.methodAndContext, ": Releasing semaphore."), null);
            // The semaphore is released before finalOperation runs, so the slot is already free by
            // then.
            this._gthis._semaphore.release();
            this.finalOperation.__hx_invoke1_o(0.0, e);
        }
        return null;
    }
}
} // end namespace messaging
