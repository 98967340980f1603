using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace WebSockets
{
    /// <summary>
    /// Status line and headers of an HTTP/1.1 response, as a proxy or a WebSocket server sends
    /// them before the connection changes protocol.
    /// </summary>
    internal sealed class HttpResponseHead
    {
        private HttpResponseHead(string statusLine, int statusCode, Dictionary<string, string> headers)
        {
            StatusLine = statusLine;
            StatusCode = statusCode;
            Headers = headers;
        }

        public string StatusLine { get; }

        public int StatusCode { get; }

        /// <summary>
        /// Header names compare without case; a repeated header keeps its last value.
        /// </summary>
        public Dictionary<string, string> Headers { get; }

        public string GetHeader(string name)
        {
            return Headers.TryGetValue(name, out string value) ? value : null;
        }

        /// <summary>
        /// Reads one byte at a time up to the empty line, so nothing that follows the head (the
        /// first frames, or the TLS handshake in a tunnel) is taken from the stream.
        /// </summary>
        public static async Task<HttpResponseHead> ReadAsync(Stream stream, CancellationToken cancellationToken)
        {
            var bytes = new List<byte>();
            var one = new byte[1];
            while (bytes.Count < 4 || bytes[bytes.Count - 4] != '\r' || bytes[bytes.Count - 3] != '\n'
                   || bytes[bytes.Count - 2] != '\r' || bytes[bytes.Count - 1] != '\n')
            {
                if (await stream.ReadAsync(one, 0, 1, cancellationToken) == 0)
                {
                    throw new WebSocketException("Connection closed before the HTTP response was complete");
                }
                bytes.Add(one[0]);
            }

            string[] lines = Encoding.ASCII.GetString(bytes.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] status = lines[0].Split(' ');
            if (status.Length < 2 || !status[0].StartsWith("HTTP/", StringComparison.Ordinal)
                || !int.TryParse(status[1], out int statusCode))
            {
                throw new WebSocketException("Malformed HTTP status line: " + lines[0]);
            }

            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 1; i < lines.Length; i++)
            {
                int colon = lines[i].IndexOf(':');
                if (colon > 0)
                {
                    headers[lines[i].Substring(0, colon).Trim()] = lines[i].Substring(colon + 1).Trim();
                }
            }
            return new HttpResponseHead(lines[0], statusCode, headers);
        }
    }
}
