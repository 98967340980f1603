using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace WebSockets
{
    /// <summary>
    /// One WebSocket connection at the level of frames: it opens with the HTTP upgrade handshake,
    /// then writes masked client frames and reads server frames. Dispose closes the connection.
    /// </summary>
    public interface IClientWebSocket : IDisposable
    {
        Task ConnectAsync(Uri uri, Dictionary<string, string> headers, CancellationToken cancellationToken);

        /// <summary>
        /// Frames may be sent from several tasks at once; each goes out whole.
        /// </summary>
        Task SendFrameAsync(WebSocketOpcode opcode, ArraySegment<byte> payload, bool isFinal, CancellationToken cancellationToken);

        /// <summary>
        /// Reads the next frame; only one read may run at a time.
        /// </summary>
        Task<WebSocketFrame> ReceiveFrameAsync(CancellationToken cancellationToken);
    }
}
