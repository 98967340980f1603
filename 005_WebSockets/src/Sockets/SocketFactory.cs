/*
 * Creates sockets: a CustomSecureSocket with the requested negotiation protection, given this
 * factory, or a plain CustomSocket.
 */
namespace WebSockets.Sockets
{
    public class SocketFactory : ISocketFactory
    {
        public ISecureSocket GetSecureSocket(SocketProtection socketProtection)
        {
            return new CustomSecureSocket(this)
            {
                 NegotiationProtection = socketProtection
            };
        }

        public ISocket GetInsecureSocket()
        {
            return new CustomSocket();
        }
    }
}
