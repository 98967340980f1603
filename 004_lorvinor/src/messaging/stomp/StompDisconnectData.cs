namespace messaging.stomp {
/// <summary>
/// What a STOMP disconnect hands on to the underlying connection's disconnect.
/// </summary>
public class StompDisconnectData<TUnderlyingDisconnectData> {
    public TUnderlyingDisconnectData underlyingDisconnectData;
    public StompDisconnectData(TUnderlyingDisconnectData underlyingDisconnectData) {
        this.underlyingDisconnectData = underlyingDisconnectData;
    }
}
} // end namespace messaging.stomp
