/*
 * Error handler for one connect attempt, sorting the error into one of three outcomes. The
 * time-based token decides cancellation, while the plain cancellationToken is only handed on to
 * the reconnect. Each outcome first logs with the context in brackets, then calls the owner's
 * matching hook, and only then sets or forwards the result.
 */
namespace messaging {
/// <summary>
/// The catch around the connection's connect. A cancellation (or any failure once the token is
/// cancelled) is a canceled attempt. An error that is not a messaging failure at all is an
/// unexpected failure and ends the connect. A messaging failure is reported as a failed attempt,
/// and the connect goes on as a reconnect with backoff, whose result is the connect's.
/// </summary>
public class MessagingConnectStrategyBase_connectInternal_366__Fun<TDisconnectData, TConnectData>: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_connectInternal_366__Fun(global::hxasync.cancellation.CancellationToken withTimeBasedCancellation, string context, global::hxasync.cancellation.CancellationToken cancellationToken, global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis, global::haxe.lang.Function finalOperationAndHandleException, global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs): base(1, 0) {
        this.withTimeBasedCancellation = withTimeBasedCancellation;
        this.context = context;
        this.cancellationToken = cancellationToken;
        this._gthis = _gthis;
        this.finalOperationAndHandleException = finalOperationAndHandleException;
        this.tcs = tcs;
    }
    public global::hxasync.cancellation.CancellationToken withTimeBasedCancellation;
    public string context;
    public global::hxasync.cancellation.CancellationToken cancellationToken;
    public global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis;
    public global::haxe.lang.Function finalOperationAndHandleException;
    public global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        object error = (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1;
        try {
            // Any error counts as a cancellation once withTimeBasedCancellation is cancelled; for
            // example, a MessagingException arriving after that token fires gives a canceled
            // result, not a reconnect.
            if (error is global::momo.cs.errors.OperationCanceledException || this.withTimeBasedCancellation.get_isCancellationRequested()) {
                // An error that isn't already a cancellation becomes a new cancellation exception
                // carrying the wrapped error's message.
                global::momo.cs.errors.OperationCanceledException oce = (error as global::momo.cs.errors.OperationCanceledException) ?? new global::momo.cs.errors.OperationCanceledException(global::momo.cs.errors.CsException.wrap(error).message);
                this._gthis.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.context), "]: Canceled."), null);
                this._gthis.onConnectAttemptCanceledInternal(oce);
                this.tcs.setResult(global::messaging.MessagingConnectResult.canceled(oce));
                return null;
            }
            // Reached only when no cancellation applies; a thrown value that isn't a CsException,
            // such as a plain string, ends here with a failed result and no retry.
            if (!(error is global::momo.cs.errors.CsException)) {
                global::momo.cs.errors.CsException unexpected = global::momo.cs.errors.CsException.wrap(error);
                this._gthis.logError(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.context), "]: Failed unexpectedly."), error, null);
                this._gthis.onConnectAttemptFailedUnexpectedlyInternal(unexpected);
                this.tcs.setResult(global::messaging.MessagingConnectResult.failed(unexpected));
                return null;
            }
            // A CsException that isn't already a MessagingException is wrapped, keeping its
            // message and itself as the inner error.
            global::messaging.MessagingException messagingException = (error as global::messaging.MessagingException) ?? new global::messaging.MessagingException(((global::momo.cs.errors.CsException) error).message, (global::momo.cs.errors.CsException) error);
            this._gthis.logWarn(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.context), "]: Attempt failed."), error, null);
            this._gthis.onConnectAttemptFailedInternal(messagingException);
            // Called with the outer cancellationToken, not the time-based one, and with a flag of
            // true.
            global::hxasync.Task<global::messaging.MessagingConnectResult> reconnectTask = this._gthis.reconnectInternal(this.cancellationToken, new global::haxe.lang.Null<bool>(true, true)).getAwaiter();
            // Only the continuation is attached here; this function returns before the reconnect
            // ends, and the continuation receives the same tcs.
            global::hxasync.tools.AsyncCallStack.csWrap<global::messaging.MessagingConnectResult>(reconnectTask).continueWith<object>(new global::messaging.MessagingConnectStrategyBase_connectInternal_366__Fun_1(this.finalOperationAndHandleException, this.tcs), null, null);
        } catch (global::System.Exception __e) {
            global::haxe.lang.Exceptions.exception = __e;
            // A throw from logging, from a hook or from starting the reconnect reaches
            // finalOperationAndHandleException with the unwrapped value.
            object e = (__e is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) __e).obj : __e;
            this.finalOperationAndHandleException.__hx_invoke1_o(0.0, e);
        }
        return null;
    }
}
} // end namespace messaging
