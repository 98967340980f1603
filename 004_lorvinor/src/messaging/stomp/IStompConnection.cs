/*
 * A connection that takes STOMP connect and disconnect data wrapping underlying data types, and
 * exposes a subscription id.
 */
namespace messaging.stomp
{
    public interface IStompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> : IConnection<StompConnectData<TUnderlyingConnectData>, StompDisconnectData<TUnderlyingDisconnectData>>
    {
        string get_subscriptionId();
    }
}
