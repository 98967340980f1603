using System;

namespace WebSockets
{
    public interface IWebSocketMessageClientSettings
    {
        TimeSpan ConnectTimeout { get; }

        TimeSpan SendTimeout { get; }

        /// <summary>
        /// Time between pings; zero sends none.
        /// </summary>
        TimeSpan PingInterval { get; }

        TimeSpan PingSendTimeout { get; }

        /// <summary>
        /// Bounds sending the close frame and, with a graceful close, waiting for the server's.
        /// </summary>
        TimeSpan CloseSendTimeout { get; }

        /// <summary>
        /// How long a ping may go without its pong before PongTimedOut is raised.
        /// </summary>
        TimeSpan UnansweredPingTimeout { get; }

        /// <summary>
        /// Whether pings from the server are answered with a pong.
        /// </summary>
        bool AnswerPings { get; }

        /// <summary>
        /// Whether a close waits for the server's close frame before the connection is dropped.
        /// </summary>
        bool GracefulClose { get; }
    }

    public class WebSocketMessageClientSettings : IWebSocketMessageClientSettings
    {
        public WebSocketMessageClientSettings(TimeSpan connectTimeout, TimeSpan sendTimeout, TimeSpan pingInterval,
            TimeSpan pingSendTimeout, TimeSpan closeSendTimeout, TimeSpan unansweredPingTimeout, bool answerPings, bool gracefulClose)
        {
            ConnectTimeout = connectTimeout;
            SendTimeout = sendTimeout;
            PingInterval = pingInterval;
            PingSendTimeout = pingSendTimeout;
            CloseSendTimeout = closeSendTimeout;
            UnansweredPingTimeout = unansweredPingTimeout;
            AnswerPings = answerPings;
            GracefulClose = gracefulClose;
        }

        public TimeSpan ConnectTimeout { get; }

        public TimeSpan SendTimeout { get; }

        public TimeSpan PingInterval { get; }

        public TimeSpan PingSendTimeout { get; }

        public TimeSpan CloseSendTimeout { get; }

        public TimeSpan UnansweredPingTimeout { get; }

        public bool AnswerPings { get; }

        public bool GracefulClose { get; }
    }
}
