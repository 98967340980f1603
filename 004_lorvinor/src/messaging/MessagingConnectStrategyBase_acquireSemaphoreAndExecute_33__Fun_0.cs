namespace messaging {
/// <summary>
/// Runs when the work done under the semaphore has ended: releases the semaphore first, then
/// hands on the work's result, or its error (a cancellation too, as its exception).
/// </summary>
public class MessagingConnectStrategyBase_acquireSemaphoreAndExecute_33__Fun_0<TResult, TDisconnectData, TConnectData>: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_acquireSemaphoreAndExecute_33__Fun_0(string methodAndContext, global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis, global::hxasync.TaskCompletionSource<TResult> tcs, global::haxe.lang.Function finalOperation): base(1, 0) {
        this.methodAndContext = methodAndContext;
        this._gthis = _gthis;
        this.tcs = tcs;
        this.finalOperation = finalOperation;
    }
    public string methodAndContext;
    public global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis;
    public global::hxasync.TaskCompletionSource<TResult> tcs;
    public global::haxe.lang.Function finalOperation;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<TResult> executeTask = (global::hxasync.Task<TResult>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        this._gthis.logDebug(global::haxe.lang.Runtime.concat(this.methodAndContext, ": Releasing semaphore."), null);
        this._gthis._semaphore.release();
        if (executeTask.get_isFaulted() || executeTask.get_isCancelled()) {
            this.finalOperation.__hx_invoke1_o(0.0, executeTask.get_error());
        } else {
            this.tcs.setResult(executeTask.get_result().@value);
        }
        return null;
    }
}
} // end namespace messaging
