/*
 * Continuation on the reconnect task that reconnectAsync started while holding the semaphore. It
 * releases the semaphore before anything else, so a later connect, reconnect or disconnect can go
 * ahead whatever the outcome. Then it sends a faulted or cancelled task's error to
 * catchCancellation, or completes tcs with the task's MessagingConnectResult.
 */
namespace messaging {
/// <summary>
/// Runs when the reconnect has ended: releases the semaphore, then hands on the result or the
/// error.
/// </summary>
public class MessagingConnectStrategyBase_reconnectAsync_33__Fun_0<TDisconnectData, TConnectData>: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_reconnectAsync_33__Fun_0(global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis, global::haxe.lang.Function catchCancellation, global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs): base(1, 0) {
        this._gthis = _gthis;
        this.catchCancellation = catchCancellation;
        this.tcs = tcs;
    }
    public global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis;
    public global::haxe.lang.Function catchCancellation;
    public global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<global::messaging.MessagingConnectResult> task = (global::hxasync.Task<global::messaging.MessagingConnectResult>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        // Released first, so the semaphore is already free even if catchCancellation or setResult
        // throws.
        this._gthis._semaphore.release();
        if (task.get_isFaulted() || task.get_isCancelled()) {
            this.catchCancellation.__hx_invoke1_o(0.0, task.get_error());
        } else {
            // The result is passed on exactly as reconnectInternal produced it, canceled and
            // failed results included.
            this.tcs.setResult(task.get_result().@value);
        }
        return null;
    }
}
} // end namespace messaging
