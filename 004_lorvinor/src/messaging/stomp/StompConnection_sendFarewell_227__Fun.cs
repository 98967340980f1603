/*
 * A continuation in the farewell sequence, invoked with the finished UNSUBSCRIBE task. A fault or
 * a cancellation is passed on as a new task with the same outcome. Otherwise it sends the
 * DISCONNECT frame with the captured token and returns that task.
 */
namespace messaging.stomp {
/// <summary>
/// Runs after UNSUBSCRIBE: DISCONNECT follows only if the unsubscribe went out.
/// </summary>
public class StompConnection_sendFarewell_227__Fun<TUnderlyingConnectData, TUnderlyingDisconnectData>: global::haxe.lang.Function {
    public StompConnection_sendFarewell_227__Fun(global::hxasync.cancellation.CancellationToken cancellationToken, global::messaging.stomp.StompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> _gthis): base(1, 0) {
        this.cancellationToken = cancellationToken;
        this._gthis = _gthis;
    }
    public global::hxasync.cancellation.CancellationToken cancellationToken;
    public global::messaging.stomp.StompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> _gthis;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<global::Unit> task = (global::hxasync.Task<global::Unit>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        if (task.get_isFaulted()) {
            // Returns a faulted task holding the same error, so whatever is chained after this
            // sees the UNSUBSCRIBE failure in place of a DISCONNECT.
            return global::hxasync.Task<object>.forError<global::Unit>(task.get_error());
        }
        if (task.get_isCancelled()) {
            return global::hxasync.Task<object>.cancelled<global::Unit>();
        }
        return this._gthis.sendDisconnectFrame(this.cancellationToken);
    }
}
} // end namespace messaging.stomp
