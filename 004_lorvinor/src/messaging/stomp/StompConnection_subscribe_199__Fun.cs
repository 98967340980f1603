namespace messaging.stomp {
/// <summary>
/// Runs once the SUBSCRIBE frame is out: the connection is connected from here on.
/// </summary>
public class StompConnection_subscribe_199__Fun<TUnderlyingConnectData, TUnderlyingDisconnectData>: global::haxe.lang.Function {
    public StompConnection_subscribe_199__Fun(global::messaging.stomp.StompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> _gthis): base(1, 0) {
        this._gthis = _gthis;
    }
    public global::messaging.stomp.StompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> _gthis;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        this._gthis.onSubscribed();
        return global::Unit.NOTHING;
    }
}
} // end namespace messaging.stomp
