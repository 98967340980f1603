/*
 * One step of the retry loop in reconnectInternal, which runs as three continuations. This one
 * runs after each backoff delay and starts an attempt.
 * MessagingConnectStrategyBase_reconnectInternal_33__Fun_0 judges the attempt, and
 * MessagingConnectStrategyBase_reconnectInternal_33__Fun_1 waits the next lockout and schedules
 * this step again. All three carry the same captured objects: attemptCount and finalException are
 * one-element arrays and exceptions is a shared list, and each step changes them in place. tcs is
 * completed by whichever step ends the loop.
 */
namespace messaging {
/// <summary>
/// One attempt of the reconnect, after its lockout. It stops, canceled, when the token is
/// cancelled or a connection is no longer wanted (a disconnect or close was asked for). After the
/// backoff's number of attempts it gives up: reconnectFailed gets all the attempts' errors and
/// the result is the last one. Otherwise the connection reconnects, with the connect
/// cancellation linked in, so a disconnect or close cancels the attempt.
/// </summary>
public class MessagingConnectStrategyBase_reconnectInternal_33__Fun<TDisconnectData, TConnectData>: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_reconnectInternal_33__Fun(int[] attemptCount, string context, global::momo.cs.errors.CsException[] finalException, global::Array<object> exceptions, global::hxasync.cancellation.CancellationToken cancellationToken, global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis, bool fromConnect_Yes, global::haxe.lang.Function finalOperationAndHandleException, global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs, global::haxe.lang.Function finalOperation): base(1, 0) {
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
    /// <summary>
    /// A one-element array, so every step of this reconnect reads and bumps the same count of
    /// attempts started.
    /// </summary>
    public int[] attemptCount;
    public string context;
    /// <summary>
    /// Written by the attempt continuation after each messaging failure, so it holds the latest
    /// one.
    /// </summary>
    public global::momo.cs.errors.CsException[] finalException;
    /// <summary>
    /// Every messaging failure of this reconnect, in order; they become the AggregateException's
    /// inner errors when the loop gives up.
    /// </summary>
    public global::Array<object> exceptions;
    public global::hxasync.cancellation.CancellationToken cancellationToken;
    public global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis;
    public bool fromConnect_Yes;
    public global::haxe.lang.Function finalOperationAndHandleException;
    public global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs;
    public global::haxe.lang.Function finalOperation;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<global::Unit> delayTask = (global::hxasync.Task<global::Unit>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        try {
            // Checked before the attempt limit, so a stop wins even on the last step. The as cast
            // yields null unless the delay's error is an OperationCanceledException, so a stop
            // caused by the token or _desiredState alone gives canceled(null).
            if (delayTask.get_isCancelled() || delayTask.get_isFaulted() || this.cancellationToken.get_isCancellationRequested() || this._gthis._desiredState != 1) {
                this._gthis.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.context), "]: Canceled."), null);
                this.tcs.setResult(global::messaging.MessagingConnectResult.canceled(delayTask.get_error() as global::momo.cs.errors.OperationCanceledException));
                return null;
            }
            // Example: if the count starts at 0 and maxAttempts is 3, attempts 1 to 3 run and each
            // failure leads back here; the fourth arrival finds 3 and gives up. If no messaging
            // failure was stored, finalException[0] is null and the aggregate itself is the
            // failure.
            if (this.attemptCount[0] >= this._gthis._backoffConfiguration.get_maxAttempts()) {
                global::momo.cs.errors.AggregateException aggregateException = new global::momo.cs.errors.AggregateException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Gave up after ", global::haxe.lang.Runtime.toString(this.attemptCount[0])), " attempts"), this.finalException[0], this.exceptions);
                this._gthis.logWarn(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.context), "]: Gave up."), this.finalException[0], null);
                this._gthis.onReconnectFailedInternal(aggregateException);
                this.tcs.setResult(global::messaging.MessagingConnectResult.failed(this.finalException[0] ?? aggregateException));
                return null;
            }
            // Incremented before the attempt starts, so the log and the later getLockout call see
            // the number of attempts made, this one included.
            this.attemptCount[0]++;
            this._gthis.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.context), (this.fromConnect_Yes ? "]: Connect retry " : "]: Reconnect attempt ")), global::haxe.lang.Runtime.toString(this.attemptCount[0])), "."), null);
            this._gthis.onReconnectingInternal();
            global::hxasync.Task<global::Unit> attemptTask;
            try {
                // A synchronous throw from reconnectAsync becomes a faulted task, so the attempt
                // continuation judges it like any failed attempt instead of it ending the loop
                // through the outer catch.
                attemptTask = this._gthis._connection.reconnectAsync(this._gthis.withConnectCancellation(this.cancellationToken)).getAwaiter();
            } catch (global::System.Exception __e0) {
                global::haxe.lang.Exceptions.exception = __e0;
                attemptTask = global::hxasync.Task<object>.forError<global::Unit>((__e0 is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) __e0).obj : __e0);
            }
            global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(attemptTask).continueWith<object>(new MessagingConnectStrategyBase_reconnectInternal_33__Fun_0<TDisconnectData, TConnectData>(this.attemptCount, this.context, this.finalException, this.exceptions, this.cancellationToken, this._gthis, this.fromConnect_Yes, this.finalOperationAndHandleException, this.tcs, this.finalOperation), null, null).continueWith<object>(new MessagingConnectStrategyBase_reconnectInternal_39__Fun_6(this.finalOperation), null, null);
        } catch (global::System.Exception __e) {
            global::haxe.lang.Exceptions.exception = __e;
            object e = (__e is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) __e).obj : __e;
            // Anything thrown while starting or chaining this step goes to
            // finalOperationAndHandleException, not to tcs.
            this.finalOperationAndHandleException.__hx_invoke1_o(0.0, e);
        }
        return null;
    }
}
} // end namespace messaging
