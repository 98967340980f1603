/*
 * Wraps a TCP socket with async connect and disconnect and exposes a stream for data transfer.
 * ConnectAsync resolves the host, tries each resolved endpoint in turn and keeps the first socket
 * that connects, wrapping it in a SocketReadWriteStream. One pool of SocketAsyncEventArgs is
 * shared by every async socket call of the instance and is disposed with it. Timeouts set through
 * the properties are stored, applied at once to the current socket, and applied again to each
 * socket ConnectAsync tries.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using WebSockets.Sockets;
using WebSockets;

namespace WebSockets.Sockets
{
    /// <summary>
    /// Wrapper socket.
    /// All communication calls are async. 
    /// </summary>
    public sealed class CustomSocket : ISocket
    {
        #region Constants

        /// <summary>
        /// Builds the final connect error as the last failure's message followed by the failing
        /// endpoint in square brackets.
        /// </summary>
        private const string ConnectrErrorFormat = "{0} [{1}]";
        private const int InitialArgsPoolCount = 2;
        /// <summary>
        /// Passed as DisconnectReuseSocket in DisconnectAsync; the socket is closed right after
        /// disconnecting in any case.
        /// </summary>
        private const bool Reuse = false;

        #endregion
        
        #region Fields

        private static ILogger Log = LogManager.GetLogger(nameof(CustomSocket));
        // Pooling of event args.
        private readonly Pool<SocketAsyncEventArgs> _argsPool
            = new Pool<SocketAsyncEventArgs>(InitialArgsPoolCount, args => args.Dispose(), () => new SocketAsyncEventArgs());

        // Settings
        private TimeSpan? _receiveTimeout;
        /// <summary>
        /// A null timeout leaves the socket's own value untouched, because SetTimeouts only copies
        /// values that are set.
        /// </summary>
        private TimeSpan? _sendTimeout;

        // Actual socket
        private Socket _underlyingSocket;
        /// <summary>
        /// Stays null until a connect succeeds, so Stream returns null before that.
        /// </summary>
        private Stream _stream;

        #endregion

        #region Methods

        /// <summary>
        /// Connects the underlying socket to a server
        /// </summary>
        /// <param name="hostNameOrAddress"></param>
        /// <param name="port"></param>
        /// <param name="cancellationToken"></param>
        public async Task ConnectAsync(string hostNameOrAddress, int port, CancellationToken cancellationToken)  
        {
            // A host can resolve to several endpoints, which are tried in order; if it resolves to
            // none, the loop never runs and the method returns with no socket and no stream.
            var remoteEndPoints = await DnsHelper.ResolveAsync(hostNameOrAddress, port);
            for (int i = 0; i < remoteEndPoints.Length; i++)
            {
                // Reuses an existing socket if one is held, otherwise creates a fresh socket for
                // this attempt.
                Socket socket = _underlyingSocket ?? CreateBerkleySocket();

                var endpoint = remoteEndPoints[i];

                // Timeouts are applied before connecting so they hold from the first operation on
                // the new socket.
                SetTimeouts(socket);
                
                try
                {
                    await socket.ConnectAsyncExt(endpoint, cancellationToken, _argsPool);
                }
                catch (CustomSocketException ex)
                {
                    // The failed socket is disposed before the next attempt. For example, with
                    // three endpoints, failures on the first two are swallowed and only a failure
                    // on the third is rethrown, with that endpoint appended to the message.
                    socket.Dispose();
                    if (i == remoteEndPoints.Length - 1)
                    {
                        // Tried them all, wrap up exception and rethrow
                        throw new CustomSocketException(string.Format(ConnectrErrorFormat, ex.Message, endpoint), ex.InnerException, ex.Error);
                    }
                    continue;
                }

                // Only assign the _underlyingSocket field when the possibly exception throwned socket.ConnectAsyncExt has returned
                // this prevents from socket leaks in case of exceptions
                _stream = new SocketReadWriteStream(socket);
                _underlyingSocket = socket;
                return;
            }
        }

        public void Close()
        {
            Dispose(true);
        }

        /// <summary>
        /// Disconnects from the server.
        /// </summary>
        /// <returns></returns>
        public async Task DisconnectAsync(CancellationToken cancellationToken)
        {
            // Throws both before any connect and after an earlier disconnect, since the field is
            // cleared below.
            if (_underlyingSocket == null)
            {
                throw new CustomSocketException("Not connected, nothing to disconnect", CustomSocketError.NotConnected);
            }

            await _underlyingSocket.DisconnectAsyncExt(Reuse, cancellationToken, _argsPool);

            // After the graceful disconnect the socket is shut down and closed, and the field is
            // cleared so Dispose will not close it a second time.
            CloseSocket(_underlyingSocket);
            _underlyingSocket = null;
        }

        void IDisposable.Dispose()
        {
            Dispose(true);
        }

        #endregion Methods

        #region Properties

        public TimeSpan? ReceiveTimeout
        {
            get
            {
                return _receiveTimeout;
            }
            set
            {
                _receiveTimeout = value;
                // On a connected socket the new value applies at once; before connecting
                // SetTimeouts receives null and returns, and ConnectAsync applies the stored value
                // later.
                SetTimeouts(_underlyingSocket);
            }
        }

        public TimeSpan? SendTimeout
        {
            get
            {
                return _sendTimeout;
            }
            set
            {
                _sendTimeout = value;
                SetTimeouts(_underlyingSocket);
            }
        }

        /// <summary>
        /// Gets the data stream over the socket.
        /// </summary>
        public Stream Stream { get { return _stream; } }

        #endregion Properties

        /// <summary>
        /// Both Close and IDisposable.Dispose end here: the args pool is disposed first, then the
        /// stream, then the socket is closed.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                _argsPool.Dispose();

                _stream?.Dispose();

                if (_underlyingSocket != null)
                {
                    CloseSocket(_underlyingSocket);
                    _underlyingSocket = null;
                }
            }
        }

        private void SetTimeouts(Socket socket)
        {
            if (socket == null)
            {
                return;
            }

            try
            {
                if (_receiveTimeout.HasValue)
                {
                    // The cast truncates fractions of a millisecond; for example 2.5 seconds
                    // becomes 2500.
                    socket.ReceiveTimeout = (int) _receiveTimeout.Value.TotalMilliseconds;
                }

                if (_sendTimeout.HasValue)
                {
                    socket.SendTimeout = (int) _sendTimeout.Value.TotalMilliseconds;
                }
            }
            catch (SocketException ex)
            {
                // Rethrown as CustomSocketException with the original error code, so callers deal
                // with one exception type.
                throw new CustomSocketException(ex.Message, ex, ex.SocketErrorCode);
            }
        }

        private void CloseSocket(Socket socket)
        {
            // Shutdown is tried only on a connected socket; its failures are only logged as
            // warnings, so Close below still runs.
            if (socket.Connected)
            {
                try
                {
                    socket.Shutdown(SocketShutdown.Both);
                }
                catch (SocketException ex)
                {
                    Log.Warn($"Socket exception occurred during Socket.Shutdown. {ex.SocketErrorCode}", ex);
                }
                catch (ObjectDisposedException ex)
                {
                    Log.Warn($"Object Disposed exception ocurred durring Socket.Shutdown.", ex);
                }
            }
            socket.Close();
        }

        private Socket CreateBerkleySocket()
        {
            try
            {
                // NoDelay turns off Nagle batching so small writes go out at once; DualMode lets
                // this socket connect to both IPv4 and IPv6 endpoints, so one socket type serves
                // every resolved address.
                return 
                    new Socket(SocketType.Stream, ProtocolType.Tcp)
                    {
                        NoDelay = true,
                        DualMode = true
                    };
            }
            catch(SocketException ex)
            {
                throw new CustomSocketException(ex);
            }
        }
    }
}
