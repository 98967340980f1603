/*
 * A continuation in a STOMP connection's disconnect. It holds the disconnect data, the
 * cancellation token and the owning connection. When it is invoked with the finished farewell
 * task, it returns the underlying connection's disconnect task, so the task chained on it
 * completes only when that disconnect does.
 */
namespace messaging.stomp {
/// <summary>
/// Runs after the farewell frames, however they went: a failure to send them is logged, then the
/// underlying connection disconnects.
/// </summary>
public class StompConnection_disconnectAsync_143__Fun<TUnderlyingConnectData, TUnderlyingDisconnectData>: global::haxe.lang.Function {
    public StompConnection_disconnectAsync_143__Fun(global::messaging.stomp.StompDisconnectData<TUnderlyingDisconnectData> disconnectData, global::hxasync.cancellation.CancellationToken cancellationToken, global::messaging.stomp.StompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> _gthis): base(1, 0) {
        this.disconnectData = disconnectData;
        this.cancellationToken = cancellationToken;
        this._gthis = _gthis;
    }
    public global::messaging.stomp.StompDisconnectData<TUnderlyingDisconnectData> disconnectData;
    public global::hxasync.cancellation.CancellationToken cancellationToken;
    public global::messaging.stomp.StompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> _gthis;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        // The argument arrives in the object slot unless that slot holds undefined, in which case
        // the numeric slot is used. Either way it is cast to the farewell task.
        global::hxasync.Task<global::Unit> task = (global::hxasync.Task<global::Unit>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        if (task.get_isFaulted()) {
            global::messaging.stomp.StompConnection<object, object>._log.warn_2(new global::haxe.lang.Null<int>(global::messaging.Logging.CATEGORY, true), "UNSUBSCRIBE or DISCONNECT not sent", task.get_error(), null);
        }
        // A cancelled farewell is not logged and does not stop the disconnect, which reuses the
        // token captured from the original call.
        return this._gthis._underlyingConnection.disconnectAsync(this.disconnectData.underlyingDisconnectData, this.cancellationToken);
    }
}
} // end namespace messaging.stomp
