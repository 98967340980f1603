/*
 * Judges the attempt that MessagingConnectStrategyBase_reconnectInternal_33__Fun started. It
 * either ends the reconnect by completing tcs or sets up the next round. A failed messaging
 * attempt is recorded in the shared finalException and exceptions and categorized by
 * _connectionErrorCategorizer. It may then be handed to the handleExternally function, and only
 * when that task ends does MessagingConnectStrategyBase_reconnectInternal_33__Fun_1 schedule the
 * backoff delay. Each ending logs under context and calls the matching hook on _gthis.
 */
namespace messaging {
/// <summary>
/// The outcome of one reconnect attempt. Success ends the reconnect. A cancellation ends it,
/// canceled. An error that is not a messaging failure ends it as an unexpected failure. A
/// messaging failure is kept, reported as a failed attempt and sorted by the error recognizer:
/// one to be handled outside messaging (such as an expired login) is handed to handleExternally
/// before the next attempt.
/// </summary>
public class MessagingConnectStrategyBase_reconnectInternal_33__Fun_0<TDisconnectData, TConnectData>: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_reconnectInternal_33__Fun_0(int[] attemptCount, string context, global::momo.cs.errors.CsException[] finalException, global::Array<object> exceptions, global::hxasync.cancellation.CancellationToken cancellationToken, global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis, bool fromConnect_Yes, global::haxe.lang.Function finalOperationAndHandleException, global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs, global::haxe.lang.Function finalOperation): base(1, 0) {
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
        global::hxasync.Task<global::Unit> attemptTask = (global::hxasync.Task<global::Unit>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        try {
            // Only a run to completion counts as success; faulted and cancelled tasks both fall
            // through to the error checks.
            if (attemptTask.get_isSuccessed()) {
                this._gthis.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.context), "]: Connected."), null);
                this.tcs.setResult(global::messaging.MessagingConnectResult.successful());
                return null;
            }
            object error = attemptTask.get_error();
            // A cancelled attempt ends the loop without counting as a failed attempt: it is
            // neither stored nor retried.
            if (error is global::momo.cs.errors.OperationCanceledException) {
                this._gthis.onConnectAttemptCanceledInternal((global::momo.cs.errors.OperationCanceledException) error);
                this.tcs.setResult(global::messaging.MessagingConnectResult.canceled((global::momo.cs.errors.OperationCanceledException) error));
                return null;
            }
            // A value that is not a CsException is wrapped by CsException.wrap and ends the loop
            // at once, so only CsException errors are retried. It is not added to exceptions, and
            // onReconnectFailedInternal is not called for it.
            if (!(error is global::momo.cs.errors.CsException)) {
                global::momo.cs.errors.CsException unexpected = global::momo.cs.errors.CsException.wrap(error);
                this._gthis.logError(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.context), "]: Failed unexpectedly."), error, null);
                this._gthis.onConnectAttemptFailedUnexpectedlyInternal(unexpected);
                this.tcs.setResult(global::messaging.MessagingConnectResult.failed(unexpected));
                return null;
            }
            // A CsException that is not already a MessagingException is wrapped with its own
            // message and itself as the inner error, so every stored error is a
            // MessagingException.
            global::messaging.MessagingException messagingException = (error as global::messaging.MessagingException) ?? new global::messaging.MessagingException(((global::momo.cs.errors.CsException) error).message, (global::momo.cs.errors.CsException) error);
            // Overwritten on every failure, so when the loop gives up it holds the last one.
            this.finalException[0] = messagingException;
            this.exceptions.push(messagingException);
            this._gthis.logWarn(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.context), "]: Attempt failed."), error, null);
            this._gthis.onConnectAttemptFailedInternal(messagingException);
            global::messaging.CategorizeResult category = this._gthis._connectionErrorCategorizer.categorize(messagingException);
            global::hxasync.Task<global::Unit> handledTask;
            // Both must hold: a categorized error with no handleExternally function set is simply
            // retried. The function's task is awaited, so the lockout starts only after it ends.
            if (category.handleExternally && this._gthis.get_handleExternally() != null) {
                handledTask = ((global::hxasync.Task<global::Unit>) this._gthis.get_handleExternally().__hx_invoke1_o(0.0, category.exception)).getAwaiter();
            } else {
                // An already completed Unit task keeps the chain the same on both paths.
                handledTask = global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null);
            }
            // The next step receives the handling task whatever its outcome; a failure there is
            // only logged.
            global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(handledTask).continueWith<object>(new MessagingConnectStrategyBase_reconnectInternal_33__Fun_1<TDisconnectData, TConnectData>(this.attemptCount, this.context, this.finalException, this.exceptions, this.cancellationToken, this._gthis, this.fromConnect_Yes, this.finalOperationAndHandleException, this.tcs, this.finalOperation), null, null).continueWith<object>(new MessagingConnectStrategyBase_reconnectInternal_39__Fun_6(this.finalOperation), null, null);
        } catch (global::System.Exception __e) {
            global::haxe.lang.Exceptions.exception = __e;
            object e = (__e is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) __e).obj : __e;
            // Errors thrown by the categorizer, a hook or handleExternally itself go to
            // finalOperationAndHandleException instead of leading to a next attempt.
            this.finalOperationAndHandleException.__hx_invoke1_o(0.0, e);
        }
        return null;
    }
}
} // end namespace messaging
