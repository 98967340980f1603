using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace WebSockets
{
    /// <summary>
    /// A WebSocket connection at the level of whole messages, with pings and the close handshake.
    /// Events are raised on the connection's own tasks.
    /// </summary>
    public interface IWebSocketMessageClient : IDisposable
    {
        event Action<WebSocketClientConnectedEventArgs> Connected;

        event Action<WebSocketConnectionClosedEventArgs> ConnectionClosed;

        event Action<WebSocketMessageReceivedEventArgs> MessageReceived;

        event Action<WebSocketUnhandledExceptionEventArgs> UnhandledException;

        /// <summary>
        /// A ping went unanswered for longer than the unanswered-ping timeout.
        /// </summary>
        event Action PongTimedOut;

        Task ConnectAsync(Uri uri, Dictionary<string, string> headers, CancellationToken cancellationToken);

        /// <summary>
        /// Starts the close handshake: sends a close frame with the status (none when null) and
        /// the reason bytes, then raises ConnectionClosed.
        /// </summary>
        Task DisconnectAsync(WebSocketCloseStatus? closeStatus, ArraySegment<byte> reasonPayload, CancellationToken cancellationToken);

        /// <summary>
        /// Sends one message split into frames of the given sizes in order; what is left after
        /// them goes in the last frame. Null sizes send a single frame.
        /// </summary>
        Task SendBinaryMessageAsync(ArraySegment<byte> payload, int[] chunkSizes, CancellationToken cancellationToken);

        /// <summary>
        /// As SendBinaryMessageAsync, on the UTF-8 bytes of the text.
        /// </summary>
        Task SendTextMessageAsync(string text, int[] chunkSizes, CancellationToken cancellationToken);

        /// <summary>
        /// Closes the connection. Returns true when it is closed on return, with no ConnectionClosed
        /// to follow; false when a graceful close was started and ConnectionClosed will follow.
        /// </summary>
        bool Close();
    }
}
