namespace messaging.stomp {
/// <summary>
/// What a STOMP connect needs: the underlying connection's own connect data, the virtual host
/// named in the CONNECT frame and the destination that is subscribed once connected.
/// </summary>
public class StompConnectData<TUnderlyingConnectData> {
    public TUnderlyingConnectData underlyingConnectData;
    public string host;
    public string destination;
    public StompConnectData(TUnderlyingConnectData underlyingConnectData, string host, string destination) {
        this.underlyingConnectData = underlyingConnectData;
        this.host = host;
        this.destination = destination;
    }
    public string toString() {
        return global::momo.utils.FormatUtil.format("StompConnectData: Host: {0}, Destination: {1}, {2}", new global::Array<object>(new object[]{this.host, this.destination, global::Std.@string(this.underlyingConnectData)}));
    }
    public override string ToString() {
        return this.toString();
    }
}
} // end namespace messaging.stomp
