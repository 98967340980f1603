namespace messaging.stomp {
/// <summary>
/// Runs once the underlying connection is open: sends CONNECT and hands on the wait for
/// CONNECTED. A failed or cancelled open is passed on as it is.
/// </summary>
public class StompConnection_connectAsync_96__Fun<TUnderlyingConnectData, TUnderlyingDisconnectData>: global::haxe.lang.Function {
    public StompConnection_connectAsync_96__Fun(global::messaging.stomp.StompConnectData<TUnderlyingConnectData> connectData, global::hxasync.cancellation.CancellationToken cancellationToken, global::messaging.stomp.StompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> _gthis): base(1, 0) {
        this.connectData = connectData;
        this.cancellationToken = cancellationToken;
        this._gthis = _gthis;
    }
    public global::messaging.stomp.StompConnectData<TUnderlyingConnectData> connectData;
    public global::hxasync.cancellation.CancellationToken cancellationToken;
    public global::messaging.stomp.StompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> _gthis;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<global::Unit> task = (global::hxasync.Task<global::Unit>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        if (task.get_isFaulted()) {
            return global::hxasync.Task<object>.forError<global::Unit>(task.get_error());
        }
        if (task.get_isCancelled()) {
            return global::hxasync.Task<object>.cancelled<global::Unit>();
        }
        return this._gthis.sendConnectFrame(this.connectData, this.cancellationToken);
    }
}
} // end namespace messaging.stomp
