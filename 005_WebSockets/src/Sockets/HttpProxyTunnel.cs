using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace WebSockets.Sockets
{
    /// <summary>
    /// Connects a socket to a host, directly or through an HTTP proxy with a CONNECT tunnel.
    /// </summary>
    internal static class HttpProxyTunnel
    {
        private const string ConnectRequestFormat = "CONNECT {0}:{1} HTTP/1.1\r\nHost: {0}:{1}\r\n\r\n";

        /// <summary>
        /// With a proxy the socket connects to the proxy and asks it for a tunnel to the host;
        /// any 2xx answer opens the tunnel and the socket's stream then reaches the host.
        /// </summary>
        public static async Task ConnectAsync(ISocket socket, ProxyInfo proxy, string host, int port, CancellationToken cancellationToken)
        {
            if (proxy == null)
            {
                await socket.ConnectAsync(host, port, cancellationToken);
                return;
            }

            await socket.ConnectAsync(proxy.Host, proxy.Port, cancellationToken);

            byte[] request = Encoding.ASCII.GetBytes(string.Format(ConnectRequestFormat, host, port));
            await socket.Stream.WriteAsync(request, 0, request.Length, cancellationToken);

            HttpResponseHead response = await HttpResponseHead.ReadAsync(socket.Stream, cancellationToken);
            if (response.StatusCode < 200 || response.StatusCode > 299)
            {
                throw new WebSocketException(
                    $"Proxy {proxy.Host}:{proxy.Port} refused the tunnel to {host}:{port}: {response.StatusLine}");
            }
        }
    }
}
