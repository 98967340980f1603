using System;

namespace WebSockets
{
    public enum WebSocketMessageType
    {
        Text,
        Binary,
        Close
    }

    /// <summary>
    /// A whole received message. Binary and close messages hold their bytes in a segment that
    /// spans its whole array; a close message holds the reason bytes that follow the code.
    /// </summary>
    public sealed class WebSocketMessage
    {
        internal WebSocketMessage(WebSocketMessageType type, string textPayload, ArraySegment<byte> binaryPayload, WebSocketCloseStatus? closeStatus)
        {
            Type = type;
            TextPayload = textPayload;
            BinaryPayload = binaryPayload;
            CloseStatus = closeStatus;
        }

        public WebSocketMessageType Type { get; }

        public string TextPayload { get; }

        public ArraySegment<byte> BinaryPayload { get; }

        /// <summary>
        /// Set on close messages only: the code sent, or Empty when the close frame had none.
        /// </summary>
        public WebSocketCloseStatus? CloseStatus { get; }
    }
}
