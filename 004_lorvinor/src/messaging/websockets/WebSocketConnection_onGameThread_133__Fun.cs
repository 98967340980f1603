namespace messaging.websockets {
/// <summary>
/// The queued call of a client event handler with the event it was raised with.
/// </summary>
public class WebSocketConnection_onGameThread_133__Fun: global::haxe.lang.Function {
    public WebSocketConnection_onGameThread_133__Fun(global::haxe.lang.Function handler, object eventArgs): base(0, 0) {
        this.handler = handler;
        this.eventArgs = eventArgs;
    }
    public global::haxe.lang.Function handler;
    public object eventArgs;
    public override object __hx_invoke0_o() {
        this.handler.__hx_invoke1_o(0.0, this.eventArgs);
        return null;
    }
}
} // end namespace messaging.websockets
