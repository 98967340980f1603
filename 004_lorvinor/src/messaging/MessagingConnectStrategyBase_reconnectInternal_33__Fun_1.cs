/*
 * Links a failed attempt to the next one in reconnectInternal's loop. It takes the task of the
 * outside handling and gets the lockout from the backoff configuration for attemptCount[0]. It
 * then chains a new MessagingConnectStrategyBase_reconnectInternal_33__Fun onto the delay,
 * carrying the same shared state.
 */
namespace messaging {
/// <summary>
/// After a failed attempt (and its handling outside messaging, if any): waits the backoff's
/// lockout for the number of attempts made, then makes the next attempt. A failure of the outside
/// handling is logged; the attempts go on.
/// </summary>
public class MessagingConnectStrategyBase_reconnectInternal_33__Fun_1<TDisconnectData, TConnectData>: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_reconnectInternal_33__Fun_1(int[] attemptCount, string context, global::momo.cs.errors.CsException[] finalException, global::Array<object> exceptions, global::hxasync.cancellation.CancellationToken cancellationToken, global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis, bool fromConnect_Yes, global::haxe.lang.Function finalOperationAndHandleException, global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs, global::haxe.lang.Function finalOperation): base(1, 0) {
        this.attemptCount = attemptCount;
        this.context = context;
        this.finalException = finalException;
        this.exceptions = exceptions;
        this.cancellationToken = cancellationToken;
        this._gthis = _gthis;
        this.fromConnect_Yes = fromConnect_Yes;
        this.finalOperationAndHandleException = finalOperationAndHandleException;
        this.tcs = tcs;
        this.finalOperation = finalOperation;
    }
    public int[] attemptCount;
    public string context;
    public global::momo.cs.errors.CsException[] finalException;
    public global::Array<object> exceptions;
    public global::hxasync.cancellation.CancellationToken cancellationToken;
    public global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis;
    public bool fromConnect_Yes;
    public global::haxe.lang.Function finalOperationAndHandleException;
    public global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs;
    public global::haxe.lang.Function finalOperation;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<global::Unit> handledTask = (global::hxasync.Task<global::Unit>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        try {
            // Only faulted is checked; a cancelled handling task passes without a log, and the
            // loop goes on in both cases.
            if (handledTask.get_isFaulted()) {
                this._gthis.logWarn(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.context), "]: Handling the error externally failed."), handledTask.get_error(), null);
            }
            // getLockout receives the number of attempts made so far, the one that just failed
            // included: 1 after the first failure, 2 after the second, so the wait can differ by
            // round. Its value is cast to int for the delay. The delay uses the linked connect
            // cancellation, so a disconnect or close ends the wait early and the next step then
            // sees a cancelled delay.
            global::hxasync.Task<global::Unit> delayTask = global::hxasync.Task<object>.delay((int) this._gthis._backoffConfiguration.getLockout(this.attemptCount[0]), this._gthis.withConnectCancellation(this.cancellationToken)).getAwaiter();
            // A new step object is built each round but shares the same arrays, list and tcs, so
            // counts and errors carry across rounds.
            global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(delayTask).continueWith<object>(new MessagingConnectStrategyBase_reconnectInternal_33__Fun<TDisconnectData, TConnectData>(this.attemptCount, this.context, this.finalException, this.exceptions, this.cancellationToken, this._gthis, this.fromConnect_Yes, this.finalOperationAndHandleException, this.tcs, this.finalOperation), null, null).continueWith<object>(new MessagingConnectStrategyBase_reconnectInternal_39__Fun_6(this.finalOperation), null, null);
        } catch (global::System.Exception __e) {
            global::haxe.lang.Exceptions.exception = __e;
            object e = (__e is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) __e).obj : __e;
            // An error from getLockout or from starting the delay ends the loop through
            // finalOperationAndHandleException.
            this.finalOperationAndHandleException.__hx_invoke1_o(0.0, e);
        }
        return null;
    }
}
} // end namespace messaging
