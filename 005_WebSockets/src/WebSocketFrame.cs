using System;

namespace WebSockets
{
    /// <summary>
    /// Frame opcodes of RFC 6455 section 5.2.
    /// </summary>
    public enum WebSocketOpcode
    {
        Continuation = 0x0,
        Text = 0x1,
        Binary = 0x2,
        Close = 0x8,
        Ping = 0x9,
        Pong = 0xA
    }

    /// <summary>
    /// One received frame, its payload already unmasked and in an array of its own.
    /// </summary>
    public sealed class WebSocketFrame
    {
        public WebSocketFrame(WebSocketOpcode opcode, bool isFinal, byte[] payload)
        {
            Opcode = opcode;
            IsFinal = isFinal;
            Payload = payload;
        }

        public WebSocketOpcode Opcode { get; }

        public bool IsFinal { get; }

        public byte[] Payload { get; }
    }
}
