using System;

namespace WebSockets
{
    /// <summary>
    /// An HTTP proxy that tunnels the connection with CONNECT.
    /// </summary>
    public class ProxyInfo
    {
        public ProxyInfo(string host, int port)
        {
            Host = host;
            Port = port;
        }

        public string Host { get; }

        public int Port { get; }
    }

    public interface IHttpProxyProvider
    {
        /// <summary>
        /// The proxy to reach the destination through, or null to connect directly.
        /// </summary>
        ProxyInfo GetProxyInfo(Uri destination);
    }
}
