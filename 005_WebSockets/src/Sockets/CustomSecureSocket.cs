using System;
using System.IO;
using System.Net.Security;
using System.Security.Authentication;
using System.Threading;
using System.Threading.Tasks;

namespace WebSockets.Sockets
{
    /// <summary>
    /// TLS over an insecure socket from the factory: the inner socket carries the bytes and an
    /// SslStream over its stream authenticates the host.
    /// </summary>
    public sealed class CustomSecureSocket : ISecureSocket
    {
        private readonly ISocket _innerSocket;
        private SslStream _sslStream;

        public CustomSecureSocket(ISocketFactory socketFactory)
        {
            _innerSocket = socketFactory.GetInsecureSocket();
        }

        public SocketProtection NegotiationProtection { get; set; }

        public ProxyInfo Proxy { get; set; }

        public TimeSpan? ReceiveTimeout
        {
            get { return _innerSocket.ReceiveTimeout; }
            set { _innerSocket.ReceiveTimeout = value; }
        }

        public TimeSpan? SendTimeout
        {
            get { return _innerSocket.SendTimeout; }
            set { _innerSocket.SendTimeout = value; }
        }

        /// <summary>
        /// The decrypted stream; null until the TLS handshake has succeeded.
        /// </summary>
        public Stream Stream { get { return _sslStream; } }

        /// <summary>
        /// The host's certificate is checked against the name connected to, by the system's
        /// rules; a failed negotiation closes the inner socket.
        /// </summary>
        public async Task ConnectAsync(string hostNameOrAddress, int port, CancellationToken cancellationToken)
        {
            await HttpProxyTunnel.ConnectAsync(_innerSocket, Proxy, hostNameOrAddress, port, cancellationToken);

            var sslStream = new SslStream(_innerSocket.Stream, false);
            var options = new SslClientAuthenticationOptions
            {
                TargetHost = hostNameOrAddress,
                EnabledSslProtocols = ToSslProtocols(NegotiationProtection)
            };
            try
            {
                await sslStream.AuthenticateAsClientAsync(options, cancellationToken);
            }
            catch (Exception ex) when (ex is AuthenticationException || ex is IOException)
            {
                sslStream.Dispose();
                _innerSocket.Close();
                throw new CustomSocketException(ex);
            }
            _sslStream = sslStream;
        }

        public Task DisconnectAsync(CancellationToken cancellationToken)
        {
            return _innerSocket.DisconnectAsync(cancellationToken);
        }

        public void Close()
        {
            Dispose();
        }

        public void Dispose()
        {
            _sslStream?.Dispose();
            _innerSocket.Dispose();
        }

        private static SslProtocols ToSslProtocols(SocketProtection protection)
        {
            switch (protection)
            {
                case SocketProtection.Tls12:
                    return SslProtocols.Tls12;
                case SocketProtection.Tls13:
                    return SslProtocols.Tls13;
                default:
                    return SslProtocols.None;
            }
        }
    }
}
