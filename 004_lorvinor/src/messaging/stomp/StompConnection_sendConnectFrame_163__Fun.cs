namespace messaging.stomp {
/// <summary>
/// Registered on the connect token: a cancelled connect stops waiting for CONNECTED.
/// </summary>
public class StompConnection_sendConnectFrame_163__Fun: global::haxe.lang.Function {
    public StompConnection_sendConnectFrame_163__Fun(global::hxasync.TaskCompletionSource<global::Unit> connectedSource, global::hxasync.cancellation.CancellationToken cancellationToken): base(0, 0) {
        this.connectedSource = connectedSource;
        this.cancellationToken = cancellationToken;
    }
    public global::hxasync.TaskCompletionSource<global::Unit> connectedSource;
    public global::hxasync.cancellation.CancellationToken cancellationToken;
    public override object __hx_invoke0_o() {
        this.connectedSource.trySetCancelled(new global::hxasync.TaskCanceledException(null, this.cancellationToken));
        return null;
    }
}
} // end namespace messaging.stomp
