using System;

namespace WebSockets
{
    public sealed class WebSocketClientConnectedEventArgs
    {
        public WebSocketClientConnectedEventArgs(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }
    }

    public sealed class WebSocketMessageReceivedEventArgs
    {
        public WebSocketMessageReceivedEventArgs(WebSocketMessage message)
        {
            Message = message;
        }

        public WebSocketMessage Message { get; }
    }

    public sealed class WebSocketConnectionClosedEventArgs
    {
        public WebSocketConnectionClosedEventArgs(WebSocketMessage closeMessage, WebSocketException exception, CloseReason reason)
        {
            CloseMessage = closeMessage;
            Exception = exception;
            Reason = reason;
        }

        /// <summary>
        /// The server's close message, or null when none arrived.
        /// </summary>
        public WebSocketMessage CloseMessage { get; }

        /// <summary>
        /// What broke the connection, or null when it closed cleanly.
        /// </summary>
        public WebSocketException Exception { get; }

        public CloseReason Reason { get; }
    }

    /// <summary>
    /// An exception thrown by an event handler or by the ping loop, which no caller awaits.
    /// </summary>
    public sealed class WebSocketUnhandledExceptionEventArgs
    {
        public WebSocketUnhandledExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }
}
