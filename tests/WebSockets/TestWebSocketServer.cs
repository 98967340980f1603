/*
 * Provides a small WebSocket server over a loopback TCP listener on a port the OS picks. Each
 * AcceptAsync call accepts one client, can first play an HTTP CONNECT proxy, then reads the
 * upgrade request and writes either a 101 handshake answer or a chosen failure status. The
 * ServerConnection it returns keeps the same stream, so later frame reads and writes continue
 * exactly after the handshake bytes. Frames are built and parsed by hand, so tests can craft
 * invalid ones and check the exact bytes a client sends. A peer that closes early fails the test
 * through an assertion or a stream exception rather than returning partial data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Tests.WebSockets
{
    // Inside the namespace, so that it wins over the Haxe runtime's root types of the game assembly.
    using System.Collections.Generic;

    /// <summary>
    /// The server side of RFC 6455 on 127.0.0.1, on a free port, for one test at a time.
    /// </summary>
    internal sealed class TestWebSocketServer : IDisposable
    {
        /// <summary>
        /// Port 0 asks the OS for any free port; the port actually chosen is read back from
        /// LocalEndpoint after Start.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);

        public TestWebSocketServer()
        {
            // Starting in the constructor makes Port valid at once and lets connections queue
            // before AcceptAsync runs.
            _listener.Start();
        }

        public int Port => ((IPEndPoint) _listener.LocalEndpoint).Port;

        /// <summary>
        /// The path and query are there so tests can check that the client's request line carries
        /// them unchanged.
        /// </summary>
        public Uri Uri => new Uri($"ws://127.0.0.1:{Port}/socket?x=1");

        /// <summary>
        /// Accepts a connection and answers its upgrade request; a null status means a proper 101
        /// answer. As a proxy it first opens the tunnel asked for with CONNECT, then serves inside.
        /// </summary>
        public async Task<ServerConnection> AcceptAsync(string status = null, string accept = null, bool asProxy = false)
        {
            TcpClient client = await _listener.AcceptTcpClientAsync();
            var connection = new ServerConnection(client);
            if (asProxy)
            {
                // As a proxy, the first head on the stream is the CONNECT request, kept for the
                // test. After the 200 answer, the same TCP stream carries the tunnelled upgrade
                // request.
                connection.ConnectHead = await connection.ReadHeadAsync();
                await connection.WriteAsync("HTTP/1.1 200 Connection established\r\n\r\n");
            }
            connection.RequestHead = await connection.ReadHeadAsync();
            // Header scans RequestHead, so it must come after RequestHead is set. A missing key
            // gives null, and the concatenation below then hashes the GUID alone.
            string key = connection.Header("Sec-WebSocket-Key");
            // The expected accept value is the base64 SHA-1 of the client key joined with the
            // protocol's fixed GUID. A caller-given accept replaces it to simulate a wrong answer.
            accept ??= Convert.ToBase64String(SHA1.HashData(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
            // A non-null status sends a bodiless reply without upgrade headers, which the client
            // must reject.
            await connection.WriteAsync(status != null
                ? $"HTTP/1.1 {status}\r\nContent-Length: 0\r\n\r\n"
                : $"HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: {accept}\r\n\r\n");
            return connection;
        }

        public void Dispose()
        {
            // Stopping the listener leaves already accepted connections open; each
            // ServerConnection is disposed on its own.
            _listener.Stop();
        }
    }

    /// <summary>
    /// Wraps one accepted TCP client and its stream for the handshake heads and for raw WebSocket
    /// frames in both directions.
    /// </summary>
    internal sealed class ServerConnection : IDisposable
    {
        private readonly TcpClient _client;
        private readonly Stream _stream;

        public ServerConnection(TcpClient client)
        {
            _client = client;
            _stream = client.GetStream();
        }

        public string ConnectHead { get; set; }

        public string RequestHead { get; set; }

        public string Header(string name)
        {
            // Splits the head at CRLF and returns the trimmed text after the colon of the first
            // line starting with the name, compared case-insensitively. For example, "X-Token:
            // abc" gives "abc" for "X-Token". If no line matches, the result is null.
            foreach (string line in RequestHead.Split("\r\n"))
            {
                if (line.StartsWith(name + ":", StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(name.Length + 1).Trim();
                }
            }
            return null;
        }

        public async Task<string> ReadHeadAsync()
        {
            var head = new StringBuilder();
            var one = new byte[1];
            // Reads one byte at a time, so nothing past the blank line ending the head is
            // consumed. Those bytes belong to the tunnelled request or to the first frame. Each
            // byte becomes one char, which holds for ASCII heads.
            while (!head.ToString().EndsWith("\r\n\r\n"))
            {
                // A read of 0 bytes means the peer closed before the head ended, and the assertion
                // fails the test there.
                Assert.Equal(1, await _stream.ReadAsync(one, 0, 1));
                head.Append((char) one[0]);
            }
            return head.ToString();
        }

        public Task WriteAsync(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            return _stream.WriteAsync(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// A server frame: unmasked, unless a test breaks the rule on purpose.
        /// </summary>
        public Task SendFrameAsync(int opcode, byte[] payload, bool fin = true, bool masked = false)
        {
            // The first byte holds the FIN bit 0x80 and the opcode in the low bits. For example, a
            // final text frame starts with 0x81, and a non-final continuation starts with 0x00.
            var frame = new List<byte> { (byte) ((fin ? 0x80 : 0) | opcode) };
            byte maskBit = (byte) (masked ? 0x80 : 0);
            // Lengths under 126 fit in the 7-bit field. Otherwise the marker 126 is followed by a
            // 16-bit big-endian length, so 200 bytes become 0x7E, 0x00, 0xC8.
            if (payload.Length < 126)
            {
                frame.Add((byte) (maskBit | payload.Length));
            }
            else
            {
                frame.Add((byte) (maskBit | 126));
                frame.Add((byte) (payload.Length >> 8));
                frame.Add((byte) payload.Length);
            }
            if (masked)
            {
                // Adds the four-byte masking-key field that a masked frame's layout requires; the
                // payload is then written as it is.
                frame.AddRange(new byte[4]);
            }
            frame.AddRange(payload);
            return _stream.WriteAsync(frame.ToArray(), 0, frame.Count);
        }

        /// <summary>
        /// Reads a client frame, checking that it is masked, and unmasks it.
        /// </summary>
        public async Task<(int Opcode, bool Fin, byte[] Payload)> ReadFrameAsync()
        {
            byte[] header = await ReadExactlyAsync(2);
            Assert.True((header[1] & 0x80) != 0, "client frames must be masked");
            // The 7-bit length is final below 126. The value 126 announces a 16-bit length and 127
            // a 64-bit one, both read big-endian byte by byte.
            long length = header[1] & 0x7F;
            if (length == 126)
            {
                byte[] extended = await ReadExactlyAsync(2);
                length = (extended[0] << 8) | extended[1];
            }
            else if (length == 127)
            {
                byte[] extended = await ReadExactlyAsync(8);
                length = 0;
                foreach (byte b in extended)
                {
                    length = (length << 8) | b;
                }
            }
            byte[] mask = await ReadExactlyAsync(4);
            byte[] payload = await ReadExactlyAsync((int) length);
            for (int i = 0; i < payload.Length; i++)
            {
                // Unmasks in place by XOR with the key byte at index i mod 4, as the protocol
                // defines.
                payload[i] ^= mask[i % 4];
            }
            // Returns the opcode from the low four bits of the first byte and FIN from its top
            // bit.
            return (header[0] & 0x0F, (header[0] & 0x80) != 0, payload);
        }

        private async Task<byte[]> ReadExactlyAsync(int count)
        {
            var buffer = new byte[count];
            // Stream.ReadExactlyAsync keeps reading until count bytes arrive and throws
            // EndOfStreamException if the stream ends first.
            await _stream.ReadExactlyAsync(buffer, 0, count);
            return buffer;
        }

        public void Dispose()
        {
            _client.Dispose();
        }
    }
}
