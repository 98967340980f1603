namespace messaging.websockets {
/// <summary>
/// The close status and reason sent in the WebSocket close frame; a null status sends none.
/// </summary>
public class WebSocketDisconnectData {
    public global::haxe.lang.Null<int> closeStatus;
    public string reason;
    public WebSocketDisconnectData(global::haxe.lang.Null<int> closeStatus, string reason) {
        this.closeStatus = closeStatus;
        this.reason = reason;
    }
}
} // end namespace messaging.websockets
