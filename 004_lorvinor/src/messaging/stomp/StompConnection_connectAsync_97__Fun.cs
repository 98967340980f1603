/*
 * The continuation after the wait for CONNECTED. It takes the finished task, drops the owner's
 * pending CONNECTED source, and then returns one of two things: a faulted or cancelled task after
 * closing the transport, or the subscribe task.
 */
namespace messaging.stomp {
/// <summary>
/// Runs once CONNECTED has arrived: subscribes. When the STOMP handshake failed instead, the
/// underlying connection is closed, so no half-open connection is left, and the failure is
/// passed on.
/// </summary>
public class StompConnection_connectAsync_97__Fun<TUnderlyingConnectData, TUnderlyingDisconnectData>: global::haxe.lang.Function {
    public StompConnection_connectAsync_97__Fun(global::messaging.stomp.StompConnectData<TUnderlyingConnectData> connectData, global::hxasync.cancellation.CancellationToken cancellationToken, global::messaging.stomp.StompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> _gthis): base(1, 0) {
        this.connectData = connectData;
        this.cancellationToken = cancellationToken;
        this._gthis = _gthis;
    }
    public global::messaging.stomp.StompConnectData<TUnderlyingConnectData> connectData;
    public global::hxasync.cancellation.CancellationToken cancellationToken;
    public global::messaging.stomp.StompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> _gthis;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<global::Unit> task = (global::hxasync.Task<global::Unit>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        // The source is cleared on every outcome, because this wait is over whether it succeeded,
        // failed or was cancelled.
        this._gthis._connectedSource = null;
        if (task.get_isFaulted() || task.get_isCancelled()) {
            // The transport is closed only while it still reports connected.
            if (this._gthis._underlyingConnection.get_isConnected()) {
                this._gthis._underlyingConnection.close();
            }
            // A cancellation is returned as a fresh cancelled task rather than as an error.
            return task.get_isFaulted() ? global::hxasync.Task<object>.forError<global::Unit>(task.get_error()) : global::hxasync.Task<object>.cancelled<global::Unit>();
        }
        // The result is the subscribe task, so the connect task finishes only once subscribing
        // does.
        return this._gthis.subscribe(this.connectData, this.cancellationToken);
    }
}
} // end namespace messaging.stomp
