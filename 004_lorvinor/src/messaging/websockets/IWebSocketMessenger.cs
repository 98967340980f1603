/*
 * A raw messenger of WebSocket messages that also accepts messages pushed in through
 * enqueueWebSocketMessage.
 */
using hxautofac;

namespace messaging.websockets
{
    public interface IWebSocketMessenger : IRawMessenger<global::websockets.WebSocketMessage>, IInjectable
    {
        void enqueueWebSocketMessage(global::websockets.WebSocketMessage message);
    }
}
