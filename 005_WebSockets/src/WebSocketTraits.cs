using System.Text;

namespace WebSockets
{
    /// <summary>
    /// Protocol traits of the message client: text messages are strict UTF-8 (RFC 6455 section
    /// 5.6), so a received text that does not decode fails the connection.
    /// </summary>
    public class WebSocketTraits
    {
        public Encoding TextEncoding { get; } = new UTF8Encoding(false, true);
    }
}
