/*
 * Closure that disconnectAsync runs once it holds the semaphore. It takes the cancellation token
 * as its one argument and returns the task of _gthis.disconnectInternal for the captured
 * disconnectData, so the caller can chain on the disconnect itself.
 */
namespace messaging {
/// <summary>
/// The work disconnectAsync does under the semaphore: the disconnect itself.
/// </summary>
public class MessagingConnectStrategyBase_disconnectAsync_127__Fun<TDisconnectData, TConnectData>: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_disconnectAsync_127__Fun(TDisconnectData disconnectData, global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis): base(1, 0) {
        this.disconnectData = disconnectData;
        this._gthis = _gthis;
    }
    public TDisconnectData disconnectData;
    public global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        // Cast straight from __fn_dyn1 with no undefined check, so the caller must pass the token
        // as an object.
        global::hxasync.cancellation.CancellationToken cancellationToken = (global::hxasync.cancellation.CancellationToken) __fn_dyn1;
        return this._gthis.disconnectInternal(this.disconnectData, cancellationToken);
    }
}
} // end namespace messaging
