using WebSockets.Secure;
using WebSockets.Sockets;

namespace WebSockets
{
    public static class ClientWebSocketFactory
    {
        /// <summary>
        /// A new, unconnected client over the in-house sockets, with cryptographic mask keys; the
        /// proxy provider is asked for a proxy at each connect.
        /// </summary>
        public static IClientWebSocket CreateClientWebSocket(IHttpProxyProvider httpProxyProvider)
        {
            return new ClientWebSocket(new SocketFactory(), new CryptoWebSocketRandom(), httpProxyProvider);
        }
    }
}
