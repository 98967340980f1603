using System;
using System.Net.Sockets;

namespace WebSockets.Sockets
{
    /// <summary>
    /// A failure of the socket layer, carrying the socket error that caused it.
    /// </summary>
    public class CustomSocketException : WebSocketException
    {
        public CustomSocketException(string message, Exception innerException, SocketError error)
            : base(message, innerException)
        {
            Error = error;
        }

        public CustomSocketException(string message, SocketError error)
            : this(message, null, error)
        {
        }

        public CustomSocketException(SocketError error)
            : this("Socket error: " + error, null, error)
        {
        }

        /// <summary>
        /// Wraps a socket, IO or security failure; only a SocketException carries its own error
        /// code, the others report SocketError.SocketError.
        /// </summary>
        public CustomSocketException(Exception innerException)
            : this(innerException.Message, innerException,
                (innerException as SocketException)?.SocketErrorCode ?? SocketError.SocketError)
        {
        }

        public SocketError Error { get; }
    }

    /// <summary>
    /// Errors the socket layer reports on its own, not raised by the operating system.
    /// </summary>
    public static class CustomSocketError
    {
        public const SocketError NotConnected = SocketError.NotConnected;
        public const SocketError ConnectionAborted = SocketError.ConnectionAborted;
    }
}
