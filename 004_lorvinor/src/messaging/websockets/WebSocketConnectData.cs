namespace messaging.websockets {
/// <summary>
/// The address a WebSocket connection opens (ws: or wss:).
/// </summary>
public class WebSocketConnectData {
    public string uri;
    public WebSocketConnectData(string uri) {
        this.uri = uri;
    }
    public string toString() {
        return global::haxe.lang.Runtime.concat("WebSocketConnectData: ", this.uri);
    }
    public override string ToString() {
        return this.toString();
    }
}
} // end namespace messaging.websockets
