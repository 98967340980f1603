using hxautofac;
using messaging.websockets;

namespace messaging.stomp
{
    /// <summary>
    /// A STOMP connection carried by a WebSocket connection.
    /// </summary>
    public interface IStompOverWebSocketsConnection : IStompConnection<WebSocketConnectData, WebSocketDisconnectData>, IInjectable
    {
    }
}
