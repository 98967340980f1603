namespace messaging {
/// <summary>
/// The work connectAsync does under the semaphore: the connect itself, with the token the
/// semaphore wait was given.
/// </summary>
public class MessagingConnectStrategyBase_connectAsync_102__Fun<TDisconnectData, TConnectData>: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_connectAsync_102__Fun(TConnectData connectData, global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis): base(1, 0) {
        this.connectData = connectData;
        this._gthis = _gthis;
    }
    public TConnectData connectData;
    public global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.cancellation.CancellationToken cancellationToken = (global::hxasync.cancellation.CancellationToken) __fn_dyn1;
        return this._gthis.connectInternal(this.connectData, cancellationToken);
    }
}
} // end namespace messaging
