using System;

namespace WebSockets
{
    /// <summary>
    /// Base of every failure the client reports: socket, handshake, protocol and timeout errors.
    /// </summary>
    public class WebSocketException : Exception
    {
        public WebSocketException(string message)
            : base(message)
        {
        }

        public WebSocketException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class WebSocketTimeoutException : WebSocketException
    {
        public WebSocketTimeoutException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// The server broke RFC 6455 (a masked or malformed frame, an unknown opcode, a stray
    /// continuation, text that is not UTF-8).
    /// </summary>
    public class WebSocketProtocolException : WebSocketException
    {
        public WebSocketProtocolException(string message, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }
}
