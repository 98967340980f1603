namespace messaging.websockets {
/// <summary>
/// A client event handler that runs on the game thread: the event is queued there once
/// TaskUtils is initialized, and handled where it was raised before that.
/// </summary>
public class WebSocketConnection_onGameThread_131__Fun: global::haxe.lang.Function {
    public WebSocketConnection_onGameThread_131__Fun(global::haxe.lang.Function handler): base(1, 0) {
        this.handler = handler;
    }
    public global::haxe.lang.Function handler;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        object eventArgs = (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1;
        if (global::evtero.ext.TaskUtils.get_isInitialized()) {
            global::evtero.ext.TaskUtils.marshall(new global::messaging.websockets.WebSocketConnection_onGameThread_133__Fun(this.handler, eventArgs));
        } else {
            this.handler.__hx_invoke1_o(0.0, eventArgs);
        }
        return null;
    }
}
} // end namespace messaging.websockets
