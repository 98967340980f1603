using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace WebSockets
{
    /// <summary>
    /// Message client over one IClientWebSocket per connection: it reassembles fragmented
    /// messages, answers and sends pings, runs the close handshake and reports all of it through
    /// events. A timeout setting of zero or less means no limit.
    /// </summary>
    public sealed class WebSocketMessageClient : IWebSocketMessageClient
    {
        #region Fields

        private readonly Func<IClientWebSocket> _clientWebSocketFactory;
        private readonly IWebSocketMessageClientSettings _settings;
        private readonly WebSocketTraits _traits;
        private readonly object _sync = new object();

        private volatile Connection _connection;
        private bool _disposed;

        #endregion

        public WebSocketMessageClient(Func<IClientWebSocket> clientWebSocketFactory, IWebSocketMessageClientSettings settings, WebSocketTraits traits)
        {
            _clientWebSocketFactory = clientWebSocketFactory;
            _settings = settings;
            _traits = traits;
        }

        #region Events and properties

        public event Action<WebSocketClientConnectedEventArgs> Connected;

        public event Action<WebSocketConnectionClosedEventArgs> ConnectionClosed;

        public event Action<WebSocketMessageReceivedEventArgs> MessageReceived;

        public event Action<WebSocketUnhandledExceptionEventArgs> UnhandledException;

        public event Action PongTimedOut;

        /// <summary>
        /// Round trip of the last answered ping of the current connection; null until one is
        /// answered.
        /// </summary>
        public TimeSpan? Latency { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Opens a new connection within the connect timeout, raises Connected, then starts
        /// receiving and, with a ping interval, pinging.
        /// </summary>
        public async Task ConnectAsync(Uri uri, Dictionary<string, string> headers, CancellationToken cancellationToken)
        {
            ThrowIfDisposed();
            if (uri == null)
            {
                throw new ArgumentNullException(nameof(uri));
            }
            if (_connection != null)
            {
                throw new InvalidOperationException("Already connected");
            }

            IClientWebSocket socket = _clientWebSocketFactory();
            try
            {
                await WithTimeoutAsync(token => socket.ConnectAsync(uri, headers, token), _settings.ConnectTimeout, cancellationToken, "Connect");
            }
            catch (IOException ex)
            {
                socket.Dispose();
                throw new WebSocketException(ex.Message, ex);
            }
            catch (Exception)
            {
                socket.Dispose();
                throw;
            }

            var connection = new Connection(socket);
            _connection = connection;
            Latency = null;
            Raise(() => Connected?.Invoke(new WebSocketClientConnectedEventArgs(uri)));

            _ = ReceiveLoopAsync(connection);
            if (_settings.PingInterval > TimeSpan.Zero)
            {
                _ = PingLoopAsync(connection);
            }
        }

        /// <summary>
        /// Does nothing when not connected. With a graceful close it waits, up to the close
        /// timeout, for the server's close frame, which then comes with ConnectionClosed.
        /// </summary>
        public async Task DisconnectAsync(WebSocketCloseStatus? closeStatus, ArraySegment<byte> reasonPayload, CancellationToken cancellationToken)
        {
            ThrowIfDisposed();
            Connection connection = _connection;
            if (connection == null)
            {
                return;
            }

            var body = new List<byte>();
            if (closeStatus.HasValue)
            {
                body.Add((byte) ((int) closeStatus.Value >> 8));
                body.Add((byte) closeStatus.Value);
                if (reasonPayload.Array != null)
                {
                    body.AddRange(reasonPayload);
                }
            }

            connection.CloseSent = true;
            try
            {
                await WithTimeoutAsync(
                    token => connection.Socket.SendFrameAsync(WebSocketOpcode.Close, new ArraySegment<byte>(body.ToArray()), true, token),
                    _settings.CloseSendTimeout, cancellationToken, "Close");
            }
            catch (Exception ex)
            {
                Finish(connection, null, ToWebSocketException(ex), CloseReason.ConnectionLost);
                throw;
            }

            if (_settings.GracefulClose)
            {
                await Task.WhenAny(connection.Closed.Task, Task.Delay(Limit(_settings.CloseSendTimeout), cancellationToken));
            }
            Finish(connection, null, null, CloseReason.ClientInitiated);
        }

        public Task SendBinaryMessageAsync(ArraySegment<byte> payload, int[] chunkSizes, CancellationToken cancellationToken)
        {
            return SendMessageAsync(WebSocketOpcode.Binary, payload, chunkSizes, cancellationToken);
        }

        public Task SendTextMessageAsync(string text, int[] chunkSizes, CancellationToken cancellationToken)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }
            return SendMessageAsync(WebSocketOpcode.Text, new ArraySegment<byte>(_traits.TextEncoding.GetBytes(text)), chunkSizes, cancellationToken);
        }

        /// <summary>
        /// With a graceful close this starts DisconnectAsync with a normal closure and returns
        /// false; otherwise the connection is dropped at once, without ConnectionClosed.
        /// </summary>
        public bool Close()
        {
            Connection connection = _connection;
            if (connection == null)
            {
                return true;
            }
            if (_settings.GracefulClose)
            {
                _ = DisconnectInBackgroundAsync();
                return false;
            }
            Finish(connection, null, null, CloseReason.ClientInitiated, false);
            return true;
        }

        /// <summary>
        /// Drops the connection without raising ConnectionClosed; later calls throw
        /// ObjectDisposedException.
        /// </summary>
        public void Dispose()
        {
            _disposed = true;
            Connection connection = _connection;
            if (connection != null)
            {
                Finish(connection, null, null, CloseReason.ClientInitiated, false);
            }
        }

        private async Task DisconnectInBackgroundAsync()
        {
            try
            {
                await DisconnectAsync(WebSocketCloseStatus.NormalClosure, default(ArraySegment<byte>), CancellationToken.None);
            }
            catch (Exception)
            {
                // A failed close has already been reported through ConnectionClosed.
            }
        }

        /// <summary>
        /// Sends the frames of one message in order; the message lock keeps other messages from
        /// interleaving, while pings and pongs may still go between the frames.
        /// </summary>
        private async Task SendMessageAsync(WebSocketOpcode opcode, ArraySegment<byte> payload, int[] chunkSizes, CancellationToken cancellationToken)
        {
            ThrowIfDisposed();
            Connection connection = _connection;
            if (connection == null)
            {
                throw new WebSocketException("Not connected");
            }
            if (payload.Array == null)
            {
                payload = new ArraySegment<byte>(Array.Empty<byte>());
            }

            await WithTimeoutAsync(async token =>
            {
                await connection.MessageLock.WaitAsync(token);
                try
                {
                    WebSocketOpcode frameOpcode = opcode;
                    int offset = 0;
                    foreach (int size in chunkSizes ?? Array.Empty<int>())
                    {
                        if (offset + size >= payload.Count)
                        {
                            break;
                        }
                        await connection.Socket.SendFrameAsync(frameOpcode, payload.Slice(offset, size), false, token);
                        frameOpcode = WebSocketOpcode.Continuation;
                        offset += size;
                    }
                    await connection.Socket.SendFrameAsync(frameOpcode, payload.Slice(offset), true, token);
                }
                finally
                {
                    connection.MessageLock.Release();
                }
            }, _settings.SendTimeout, cancellationToken, "Send");
        }

        /// <summary>
        /// Reads frames until the close frame or a failure. Data frames are joined into messages;
        /// a failure of a connection that is still current finishes it with the exception.
        /// </summary>
        private async Task ReceiveLoopAsync(Connection connection)
        {
            var fragments = new MemoryStream();
            WebSocketOpcode? messageOpcode = null;
            try
            {
                while (true)
                {
                    WebSocketFrame frame = await connection.Socket.ReceiveFrameAsync(connection.Token);
                    switch (frame.Opcode)
                    {
                        case WebSocketOpcode.Text:
                        case WebSocketOpcode.Binary:
                        case WebSocketOpcode.Continuation:
                            if ((frame.Opcode == WebSocketOpcode.Continuation) != messageOpcode.HasValue)
                            {
                                throw new WebSocketProtocolException(messageOpcode.HasValue
                                    ? "A new message began before the last one ended"
                                    : "Continuation frame without a message");
                            }
                            messageOpcode = messageOpcode ?? frame.Opcode;
                            fragments.Write(frame.Payload, 0, frame.Payload.Length);
                            if (frame.IsFinal)
                            {
                                WebSocketMessage message = ToMessage(messageOpcode.Value, fragments.ToArray());
                                fragments.SetLength(0);
                                messageOpcode = null;
                                Raise(() => MessageReceived?.Invoke(new WebSocketMessageReceivedEventArgs(message)));
                            }
                            break;
                        case WebSocketOpcode.Ping:
                            if (_settings.AnswerPings)
                            {
                                await WithTimeoutAsync(
                                    token => connection.Socket.SendFrameAsync(WebSocketOpcode.Pong, new ArraySegment<byte>(frame.Payload), true, token),
                                    _settings.PingSendTimeout, connection.Token, "Pong");
                            }
                            break;
                        case WebSocketOpcode.Pong:
                            OnPong(connection, frame.Payload);
                            break;
                        case WebSocketOpcode.Close:
                            await OnCloseFrameAsync(connection, frame.Payload);
                            return;
                        default:
                            throw new WebSocketProtocolException("Unknown opcode " + (int) frame.Opcode);
                    }
                }
            }
            catch (Exception ex)
            {
                Finish(connection, null, ToWebSocketException(ex),
                    ex is WebSocketProtocolException ? CloseReason.ProtocolViolation : CloseReason.ConnectionLost);
            }
        }

        /// <summary>
        /// A close frame from the server is answered with one carrying the same code, unless we
        /// sent ours first, and ends the connection. A frame with no code reads as Empty.
        /// </summary>
        private async Task OnCloseFrameAsync(Connection connection, byte[] payload)
        {
            WebSocketCloseStatus status = payload.Length >= 2
                ? (WebSocketCloseStatus) ((payload[0] << 8) | payload[1])
                : WebSocketCloseStatus.Empty;
            byte[] reason = payload.Length > 2 ? payload.AsSpan(2).ToArray() : Array.Empty<byte>();
            var closeMessage = new WebSocketMessage(WebSocketMessageType.Close, null, new ArraySegment<byte>(reason), status);

            bool clientInitiated = connection.CloseSent;
            if (!clientInitiated)
            {
                connection.CloseSent = true;
                byte[] echo = payload.Length >= 2 ? new[] { payload[0], payload[1] } : Array.Empty<byte>();
                try
                {
                    await WithTimeoutAsync(
                        token => connection.Socket.SendFrameAsync(WebSocketOpcode.Close, new ArraySegment<byte>(echo), true, token),
                        _settings.CloseSendTimeout, connection.Token, "Close");
                }
                catch (Exception ex) when (ex is WebSocketException || ex is IOException)
                {
                    // The server may drop the connection right after its close frame; the close
                    // has happened either way.
                }
            }
            Finish(connection, closeMessage, null, clientInitiated ? CloseReason.ClientInitiated : CloseReason.ServerInitiated);
        }

        /// <summary>
        /// Each ping carries its send time; the pong that echoes it gives the latency. A ping left
        /// unanswered past the timeout raises PongTimedOut and pinging goes on.
        /// </summary>
        private async Task PingLoopAsync(Connection connection)
        {
            try
            {
                while (true)
                {
                    await Task.Delay(_settings.PingInterval, connection.Token);

                    var pong = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
                    long timestamp = Stopwatch.GetTimestamp();
                    connection.PingTimestamp = timestamp;
                    connection.Pong = pong;
                    await WithTimeoutAsync(
                        token => connection.Socket.SendFrameAsync(WebSocketOpcode.Ping, new ArraySegment<byte>(BitConverter.GetBytes(timestamp)), true, token),
                        _settings.PingSendTimeout, connection.Token, "Ping");

                    Task unanswered = Task.Delay(Limit(_settings.UnansweredPingTimeout), connection.Token);
                    if (await Task.WhenAny(pong.Task, unanswered) == unanswered)
                    {
                        await unanswered;
                        Raise(() => PongTimedOut?.Invoke());
                    }
                }
            }
            catch (OperationCanceledException) when (connection.Token.IsCancellationRequested)
            {
                // The connection has finished.
            }
            catch (Exception ex)
            {
                if (!connection.Token.IsCancellationRequested)
                {
                    Raise(() => UnhandledException?.Invoke(new WebSocketUnhandledExceptionEventArgs(ex)));
                }
            }
        }

        private void OnPong(Connection connection, byte[] payload)
        {
            if (payload.Length == sizeof(long) && BitConverter.ToInt64(payload, 0) == connection.PingTimestamp)
            {
                Latency = Stopwatch.GetElapsedTime(connection.PingTimestamp);
                connection.Pong?.TrySetResult(true);
            }
        }

        /// <summary>
        /// Text must decode as UTF-8; binary keeps the joined bytes in a segment over the whole
        /// array.
        /// </summary>
        private WebSocketMessage ToMessage(WebSocketOpcode opcode, byte[] payload)
        {
            if (opcode == WebSocketOpcode.Binary)
            {
                return new WebSocketMessage(WebSocketMessageType.Binary, null, new ArraySegment<byte>(payload), null);
            }
            try
            {
                return new WebSocketMessage(WebSocketMessageType.Text, _traits.TextEncoding.GetString(payload), default(ArraySegment<byte>), null);
            }
            catch (DecoderFallbackException ex)
            {
                throw new WebSocketProtocolException("Text message is not valid UTF-8", ex);
            }
        }

        /// <summary>
        /// Ends a connection once: whoever comes first detaches it, stops its loops, closes its
        /// socket and (unless told not to) raises ConnectionClosed; later calls do nothing.
        /// </summary>
        private void Finish(Connection connection, WebSocketMessage closeMessage, WebSocketException exception, CloseReason reason, bool raise = true)
        {
            lock (_sync)
            {
                if (_connection != connection)
                {
                    return;
                }
                _connection = null;
            }

            connection.Cancellation.Cancel();
            connection.Socket.Dispose();
            connection.Closed.TrySetResult(true);
            if (raise)
            {
                Raise(() => ConnectionClosed?.Invoke(new WebSocketConnectionClosedEventArgs(closeMessage, exception, reason)));
            }
        }

        /// <summary>
        /// Runs an event handler; what it throws is passed to UnhandledException instead of
        /// breaking the loop that raised it.
        /// </summary>
        private void Raise(Action raise)
        {
            try
            {
                raise();
            }
            catch (Exception ex)
            {
                UnhandledException?.Invoke(new WebSocketUnhandledExceptionEventArgs(ex));
            }
        }

        private void ThrowIfDisposed()
        {
            if (_disposed)
            {
                throw new ObjectDisposedException(nameof(WebSocketMessageClient));
            }
        }

        private static WebSocketException ToWebSocketException(Exception exception)
        {
            return exception as WebSocketException ?? new WebSocketException(exception.Message, exception);
        }

        private static TimeSpan Limit(TimeSpan timeout)
        {
            return timeout > TimeSpan.Zero ? timeout : Timeout.InfiniteTimeSpan;
        }

        /// <summary>
        /// Runs the operation under the caller's token and a timeout; running out of time throws
        /// WebSocketTimeoutException, while the caller's own cancellation stays a cancellation.
        /// </summary>
        private static async Task WithTimeoutAsync(Func<CancellationToken, Task> operation, TimeSpan timeout, CancellationToken cancellationToken, string operationName)
        {
            using (var timeoutSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
            {
                timeoutSource.CancelAfter(Limit(timeout));
                try
                {
                    await operation(timeoutSource.Token);
                }
                catch (OperationCanceledException) when (timeoutSource.IsCancellationRequested && !cancellationToken.IsCancellationRequested)
                {
                    throw new WebSocketTimeoutException(operationName + " timed out after " + timeout);
                }
            }
        }

        #endregion

        /// <summary>
        /// State of one connection; a reconnect gets a new one, so loops of an old connection
        /// never touch the new.
        /// </summary>
        private sealed class Connection
        {
            public Connection(IClientWebSocket socket)
            {
                Socket = socket;
            }

            public IClientWebSocket Socket { get; }

            public CancellationTokenSource Cancellation { get; } = new CancellationTokenSource();

            public CancellationToken Token => Cancellation.Token;

            public SemaphoreSlim MessageLock { get; } = new SemaphoreSlim(1, 1);

            public TaskCompletionSource<bool> Closed { get; } = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

            public volatile bool CloseSent;

            public long PingTimestamp;

            public TaskCompletionSource<bool> Pong;
        }
    }
}
