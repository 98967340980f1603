/*
 * Injectable WebSocket connection with its own connect and disconnect data. It also sends binary
 * payloads, given as an int array, or text, each as a cancellable Task.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using hxautofac;
using System;

namespace messaging.websockets
{
    public interface IWebSocketConnection : IHxObject, IInjectable, IConnection<WebSocketConnectData, WebSocketDisconnectData>
    {
        Task<Unit> sendBinaryMessageAsync(Array<int> payload, CancellationToken cancellationToken);

        Task<Unit> sendTextMessageAsync(string text, CancellationToken cancellationToken);
    }
}
