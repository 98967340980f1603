namespace messaging {
/// <summary>
/// The catch around the connection's disconnect. A cancellation gives a canceled result. Any
/// other error is a failed disconnect (the state goes back to 0 and disconnectFailed is
/// emitted); a messaging error is the failed result, an unexpected one goes on to the outer
/// catch.
/// </summary>
public class MessagingConnectStrategyBase_disconnectInternal_366__Fun<TDisconnectData, TConnectData>: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_disconnectInternal_366__Fun(global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis, global::haxe.lang.Function finalOperationAndHandleException, global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult> tcs, global::haxe.lang.Function finalOperation): base(1, 0) {
        this._gthis = _gthis;
        this.finalOperationAndHandleException = finalOperationAndHandleException;
        this.tcs = tcs;
        this.finalOperation = finalOperation;
    }
    public global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis;
    public global::haxe.lang.Function finalOperationAndHandleException;
    public global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult> tcs;
    public global::haxe.lang.Function finalOperation;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        object error = (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1;
        try {
            if (error is global::momo.cs.errors.OperationCanceledException) {
                this.tcs.setResult(global::messaging.MessagingDisconnectResult.canceled((global::momo.cs.errors.OperationCanceledException) error));
                return null;
            }
            global::momo.cs.errors.CsException csException = global::momo.cs.errors.CsException.wrap(error);
            this._gthis.logWarn("Disconnect failed", error, null);
            this._gthis.onDisconnectFailed(csException);
            if (error is global::momo.cs.errors.CsException) {
                this.tcs.setResult(global::messaging.MessagingDisconnectResult.failed(csException));
            } else {
                this.finalOperationAndHandleException.__hx_invoke1_o(0.0, error);
            }
        } catch (global::System.Exception __e) {
            global::haxe.lang.Exceptions.exception = __e;
            object e = (__e is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) __e).obj : __e;
            this.finalOperation.__hx_invoke1_o(0.0, e);
        }
        return null;
    }
}
} // end namespace messaging
