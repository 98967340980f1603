/*
 * Continuation that reconnectAsync attaches to its semaphore wait. From here on it is in charge of
 * the semaphore. Every path that does not start the reconnect releases it at once. The path that
 * starts it leaves the release to MessagingConnectStrategyBase_reconnectAsync_33__Fun_0, which
 * runs when the reconnect ends. The reconnect task is chained first to that continuation, for its
 * result, and then to MessagingConnectStrategyBase_reconnectAsync_39__Fun_0, which gets
 * finalOperation.
 */
namespace messaging {
/// <summary>
/// Runs once reconnectAsync holds the semaphore (a failed wait goes to the catch). If a
/// disconnect or close was asked for while it waited, nothing is done and the result is
/// canceled; if a connect got there first, it is successful. Otherwise the reconnect runs, and
/// the semaphore is released when it ends.
/// </summary>
public class MessagingConnectStrategyBase_reconnectAsync_33__Fun<TDisconnectData, TConnectData>: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_reconnectAsync_33__Fun(global::hxasync.cancellation.CancellationToken cancellationToken, global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis, global::haxe.lang.Function catchCancellation, global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs, global::haxe.lang.Function finalOperation): base(1, 0) {
        this.cancellationToken = cancellationToken;
        this._gthis = _gthis;
        this.catchCancellation = catchCancellation;
        this.tcs = tcs;
        this.finalOperation = finalOperation;
    }
    public global::hxasync.cancellation.CancellationToken cancellationToken;
    public global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis;
    public global::haxe.lang.Function catchCancellation;
    public global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs;
    public global::haxe.lang.Function finalOperation;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<object> semaphoreTask = (global::hxasync.Task<object>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        // On this path nothing releases the semaphore; the wait's error goes to catchCancellation.
        if (semaphoreTask.get_isFaulted() || semaphoreTask.get_isCancelled()) {
            this.catchCancellation.__hx_invoke1_o(0.0, semaphoreTask.get_error());
            return null;
        }
        // Checked only after the semaphore is held, so a disconnect, close or connect that ran
        // while this call waited is seen here. Example: _desiredState 1 with state 3 gives
        // successful; a _desiredState other than 1 with a state other than 3 gives canceled with
        // no exception.
        if (this._gthis._desiredState != 1 || this._gthis.get_state() == 3) {
            this._gthis._semaphore.release();
            this.tcs.setResult((this._gthis.get_state() == 3) ? global::messaging.MessagingConnectResult.successful() : global::messaging.MessagingConnectResult.canceled(null));
            return null;
        }
        try {
            // getAwaiter gives the task to chain on. Anything reconnectInternal or the chaining
            // throws synchronously lands in the catch below.
            global::hxasync.Task<global::messaging.MessagingConnectResult> reconnectTask = this._gthis.reconnectInternal(this.cancellationToken, new global::haxe.lang.Null<bool>(false, true)).getAwaiter();
            global::hxasync.tools.AsyncCallStack.csWrap<global::messaging.MessagingConnectResult>(reconnectTask).continueWith<object>(new global::messaging.MessagingConnectStrategyBase_reconnectAsync_33__Fun_0<TDisconnectData, TConnectData>(this._gthis, this.catchCancellation, this.tcs), null, null).continueWith<object>(new global::messaging.MessagingConnectStrategyBase_reconnectAsync_39__Fun_0(this.finalOperation), null, null);
        } catch (global::System.Exception __e) {
            global::haxe.lang.Exceptions.exception = __e;
            object e = (__e is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) __e).obj : __e;
            // The reconnect never got chained, so the continuation that would release the
            // semaphore will not run; it is released here instead.
            this._gthis._semaphore.release();
            this.catchCancellation.__hx_invoke1_o(0.0, e);
        }
        return null;
    }
}
} // end namespace messaging
