namespace WebSockets.Sockets
{
    /// <summary>
    /// A socket that negotiates TLS with the host it connects to before its stream is handed out.
    /// </summary>
    public interface ISecureSocket : ISocket
    {
        SocketProtection NegotiationProtection { get; set; }

        /// <summary>
        /// When set, the connection is tunnelled through this HTTP proxy and TLS is negotiated
        /// with the destination host inside the tunnel.
        /// </summary>
        ProxyInfo Proxy { get; set; }
    }
}
