using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace WebSockets.Sockets
{
    internal static class DnsHelper
    {
        /// <summary>
        /// An address literal gives itself; a host name gives one endpoint per resolved address,
        /// in the resolver's order.
        /// </summary>
        public static async Task<EndPoint[]> ResolveAsync(string hostNameOrAddress, int port)
        {
            if (IPAddress.TryParse(hostNameOrAddress, out IPAddress address))
            {
                return new EndPoint[] { new IPEndPoint(address, port) };
            }

            try
            {
                IPAddress[] addresses = await Dns.GetHostAddressesAsync(hostNameOrAddress);
                return addresses.Select(a => (EndPoint) new IPEndPoint(a, port)).ToArray();
            }
            catch (SocketException ex)
            {
                throw new CustomSocketException(ex.Message, ex, ex.SocketErrorCode);
            }
        }
    }
}
