/*
 * Implements the client side of the WebSocket protocol. ConnectAsync opens a socket, plain or TLS
 * depending on the scheme, sends the HTTP upgrade request and checks the server's answer, and only
 * then stores the socket and its stream. SendFrameAsync and ReceiveFrameAsync then exchange single
 * frames over that stream, and both throw "Not connected" before a successful connect. Sends are
 * serialized by a one-slot semaphore so frames from concurrent callers never interleave. Receives
 * share one header buffer and assume a single reader. Dispose closes the socket and the random
 * source.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using WebSockets.Sockets;

namespace WebSockets
{
    /// <summary>
    /// RFC 6455 client over the in-house sockets: ws:// goes over a plain socket, wss:// over a
    /// secure one, either of them through an HTTP proxy when the provider names one.
    /// </summary>
    public sealed class ClientWebSocket : IClientWebSocket
    {
        #region Constants

        /// <summary>
        /// Appended to the handshake key before hashing (RFC 6455 section 1.3).
        /// </summary>
        private const string AcceptGuid = "258EAFA5-E914-47DA-95CA-C5AB0DC85B11";
        /// <summary>
        /// Sixteen random bytes form the Sec-WebSocket-Key, which base64 turns into 24 characters.
        /// </summary>
        private const int HandshakeKeyLength = 16;
        /// <summary>
        /// Every client frame carries a four-byte masking key right after its length field.
        /// </summary>
        private const int MaskKeyLength = 4;
        private const int MaxControlPayloadLength = 125;

        #endregion

        #region Fields

        private readonly ISocketFactory _socketFactory;
        private readonly IWebSocketRandom _random;
        private readonly IHttpProxyProvider _httpProxyProvider;
        /// <summary>
        /// Lets only one SendFrameAsync write at a time, and each frame goes out in one WriteAsync
        /// under it.
        /// </summary>
        private readonly SemaphoreSlim _sendLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Reused by every ReceiveFrameAsync for the 2-byte header and up to 8 extended length
        /// bytes, so two receives must not run at once.
        /// </summary>
        private readonly byte[] _receiveHeader = new byte[8];

        /// <summary>
        /// Set only after a successful handshake. _stream also serves as the connected flag that
        /// Connected() checks.
        /// </summary>
        private ISocket _socket;
        private Stream _stream;

        #endregion

        public ClientWebSocket(ISocketFactory socketFactory, IWebSocketRandom random, IHttpProxyProvider httpProxyProvider)
        {
            _socketFactory = socketFactory;
            _random = random;
            _httpProxyProvider = httpProxyProvider;
        }

        #region Methods

        /// <summary>
        /// Connects the socket and performs the opening handshake; the extra headers go into the
        /// upgrade request as given. On any failure the socket is closed again.
        /// </summary>
        public async Task ConnectAsync(Uri uri, Dictionary<string, string> headers, CancellationToken cancellationToken)
        {
            if (uri == null)
            {
                throw new ArgumentNullException(nameof(uri));
            }
            bool secure;
            // The http and https schemes are accepted as well and treated like ws and wss.
            if (uri.Scheme == "wss" || uri.Scheme == Uri.UriSchemeHttps)
            {
                secure = true;
            }
            else if (uri.Scheme == "ws" || uri.Scheme == Uri.UriSchemeHttp)
            {
                secure = false;
            }
            else
            {
                throw new NotSupportedException("Unsupported WebSocket scheme: " + uri.Scheme);
            }

            string host = uri.IdnHost;
            // A port of zero or below falls back to 443 for secure connections and 80 for plain
            // ones.
            int port = uri.Port > 0 ? uri.Port : secure ? 443 : 80;
            // With no provider, proxy stays null.
            ProxyInfo proxy = _httpProxyProvider?.GetProxyInfo(uri);

            ISocket socket;
            if (secure)
            {
                ISecureSocket secureSocket = _socketFactory.GetSecureSocket(SocketProtection.SystemDefault);
                // The secure socket takes the proxy as a property and handles it inside its own
                // ConnectAsync. The plain socket gets the proxy through HttpProxyTunnel below.
                secureSocket.Proxy = proxy;
                socket = secureSocket;
            }
            else
            {
                socket = _socketFactory.GetInsecureSocket();
            }

            try
            {
                if (secure)
                {
                    await socket.ConnectAsync(host, port, cancellationToken);
                }
                else
                {
                    await HttpProxyTunnel.ConnectAsync(socket, proxy, host, port, cancellationToken);
                }
                // The handshake runs on the socket's stream before _stream is set, so Connected()
                // keeps throwing until the handshake succeeds.
                await HandshakeAsync(socket.Stream, uri, headers, cancellationToken);
            }
            catch (Exception)
            {
                // A failed connect or handshake disposes this new socket and leaves the fields
                // untouched.
                socket.Dispose();
                throw;
            }

            _socket = socket;
            _stream = socket.Stream;
        }

        /// <summary>
        /// Writes one frame, masked with a fresh key (RFC 6455 section 5.3), in a single write.
        /// </summary>
        public async Task SendFrameAsync(WebSocketOpcode opcode, ArraySegment<byte> payload, bool isFinal, CancellationToken cancellationToken)
        {
            int count = payload.Count;
            // Lengths up to 125 fit in the 7-bit field. Lengths from 126 to 65535 use a 2-byte
            // extension marked 126, and larger ones use 8 bytes marked 127. For a 300-byte
            // payload, lengthBytes=2, the header is 2+2+4=8 bytes and the frame is 308 bytes.
            int lengthBytes = count < 126 ? 0 : count <= ushort.MaxValue ? 2 : 8;
            int headerLength = 2 + lengthBytes + MaskKeyLength;
            var frame = new byte[headerLength + count];

            // FIN is bit 0x80 of the first byte and the opcode fills the low bits. The RSV bits
            // stay zero.
            frame[0] = (byte) ((isFinal ? 0x80 : 0) | (int) opcode);
            // The 0x80 bit here is the mask flag, which is set on every frame this client sends.
            frame[1] = (byte) (0x80 | (lengthBytes == 0 ? count : lengthBytes == 2 ? 126 : 127));
            for (int i = 0; i < lengthBytes; i++)
            {
                // The length is written big-endian: for 300 with two length bytes, frame[2] is
                // 300>>8=1 and frame[3] is 300&0xFF=44.
                frame[2 + i] = (byte) ((long) count >> (8 * (lengthBytes - 1 - i)));
            }

            byte[] mask = _random.NextRandomKeyBytes(MaskKeyLength);
            Buffer.BlockCopy(mask, 0, frame, 2 + lengthBytes, MaskKeyLength);
            // Payload byte i is XORed with mask[i % 4], so a 6-byte payload uses mask bytes
            // 0,1,2,3,0,1.
            for (int i = 0; i < count; i++)
            {
                frame[headerLength + i] = (byte) (payload.Array[payload.Offset + i] ^ mask[i % MaskKeyLength]);
            }

            // The frame is built before the lock is taken, so only the write and the flush are
            // serialized. Cancellation while waiting throws before anything is sent.
            await _sendLock.WaitAsync(cancellationToken);
            try
            {
                await Connected().WriteAsync(frame, 0, frame.Length, cancellationToken);
                await _stream.FlushAsync(cancellationToken);
            }
            finally
            {
                _sendLock.Release();
            }
        }

        /// <summary>
        /// Reads the next frame whole. Server frames must not be masked and reserved bits must be
        /// clear, since no extension is negotiated; control frames must be short and unfragmented.
        /// </summary>
        public async Task<WebSocketFrame> ReceiveFrameAsync(CancellationToken cancellationToken)
        {
            Stream stream = Connected();
            byte[] header = _receiveHeader;
            // The first two bytes hold FIN, the RSV bits, the opcode, the mask bit and the 7-bit
            // length.
            await ReadExactlyAsync(stream, header, 2, cancellationToken);

            bool isFinal = (header[0] & 0x80) != 0;
            var opcode = (WebSocketOpcode) (header[0] & 0x0F);
            // The mask 0x70 covers RSV1 to RSV3.
            if ((header[0] & 0x70) != 0)
            {
                throw new WebSocketProtocolException("Reserved bits set in a frame");
            }
            if ((header[1] & 0x80) != 0)
            {
                throw new WebSocketProtocolException("The server sent a masked frame");
            }

            long length = header[1] & 0x7F;
            if (length >= 126)
            {
                // A value of 126 means a 16-bit length follows and 127 a 64-bit one. Either is
                // read big-endian into the start of the same buffer, overwriting the two bytes
                // already decoded.
                int lengthBytes = length == 126 ? 2 : 8;
                await ReadExactlyAsync(stream, header, lengthBytes, cancellationToken);
                length = 0;
                for (int i = 0; i < lengthBytes; i++)
                {
                    // An 8-byte length with its top bit set turns negative here, and the range
                    // check below rejects it.
                    length = (length << 8) | header[i];
                }
            }

            // Opcodes with bit 0x08 set, 8 through 15, are control frames.
            bool isControl = ((int) opcode & 0x08) != 0;
            if (isControl && (!isFinal || length > MaxControlPayloadLength))
            {
                throw new WebSocketProtocolException("Fragmented or oversized control frame");
            }
            // Lengths above int.MaxValue cannot back a single byte array, so they are refused
            // before any allocation.
            if (length < 0 || length > int.MaxValue)
            {
                throw new WebSocketProtocolException("Frame length out of range: " + length);
            }

            // An empty payload gives a zero-length array, and ReadExactlyAsync returns at once.
            var payload = new byte[length];
            await ReadExactlyAsync(stream, payload, payload.Length, cancellationToken);
            return new WebSocketFrame(opcode, isFinal, payload);
        }

        public void Dispose()
        {
            _socket?.Dispose();
            // _socket is null before a successful connect, and in that case only the random source
            // is disposed.
            _random.Dispose();
        }

        /// <summary>
        /// Sends the upgrade request and checks the answer: status 101, the websocket upgrade and
        /// the accept value derived from our key.
        /// </summary>
        private async Task HandshakeAsync(Stream stream, Uri uri, Dictionary<string, string> headers, CancellationToken cancellationToken)
        {
            // The server must echo a hash of this exact key, so the same string is reused below to
            // compute the expected accept value.
            string key = Convert.ToBase64String(_random.NextRandomKeyBytes(HandshakeKeyLength));

            // PathAndQuery is at least "/". Authority includes a non-default port, as in
            // "host:8080".
            var request = new StringBuilder()
                .Append("GET ").Append(uri.PathAndQuery).Append(" HTTP/1.1\r\n")
                .Append("Host: ").Append(uri.Authority).Append("\r\n")
                .Append("Upgrade: websocket\r\n")
                .Append("Connection: Upgrade\r\n")
                .Append("Sec-WebSocket-Key: ").Append(key).Append("\r\n")
                .Append("Sec-WebSocket-Version: 13\r\n");
            // Extra headers are appended after the fixed ones in dictionary order, with keys and
            // values written as given.
            if (headers != null)
            {
                foreach (KeyValuePair<string, string> header in headers)
                {
                    request.Append(header.Key).Append(": ").Append(header.Value).Append("\r\n");
                }
            }
            // The blank line ends the request head.
            request.Append("\r\n");

            byte[] requestBytes = Encoding.UTF8.GetBytes(request.ToString());
            await stream.WriteAsync(requestBytes, 0, requestBytes.Length, cancellationToken);
            await stream.FlushAsync(cancellationToken);

            // Any answer other than 101 Switching Protocols, such as 200 or 403, ends the connect
            // with the status line in the message.
            HttpResponseHead response = await HttpResponseHead.ReadAsync(stream, cancellationToken);
            if (response.StatusCode != 101)
            {
                throw new WebSocketException("WebSocket handshake failed: " + response.StatusLine);
            }
            // Upgrade must equal "websocket" ignoring case, while Connection only has to contain
            // "upgrade", so "keep-alive, Upgrade" passes. A missing Connection header counts as
            // empty and fails.
            if (!string.Equals(response.GetHeader("Upgrade"), "websocket", StringComparison.OrdinalIgnoreCase)
                || (response.GetHeader("Connection") ?? string.Empty).IndexOf("upgrade", StringComparison.OrdinalIgnoreCase) < 0)
            {
                throw new WebSocketException("WebSocket handshake failed: the server did not upgrade to websocket");
            }

            string expectedAccept;
            using (SHA1 sha1 = SHA1.Create())
            {
                // The expected value is base64(SHA-1(key + AcceptGuid)). The 20-byte hash encodes
                // to 28 characters.
                expectedAccept = Convert.ToBase64String(sha1.ComputeHash(Encoding.ASCII.GetBytes(key + AcceptGuid)));
            }
            // The comparison is exact and case-sensitive, so any difference from the computed
            // value fails the handshake.
            if (response.GetHeader("Sec-WebSocket-Accept") != expectedAccept)
            {
                throw new WebSocketException("WebSocket handshake failed: wrong Sec-WebSocket-Accept");
            }
        }

        private Stream Connected()
        {
            if (_stream == null)
            {
                throw new WebSocketException("Not connected");
            }
            return _stream;
        }

        private static async Task ReadExactlyAsync(Stream stream, byte[] buffer, int count, CancellationToken cancellationToken)
        {
            int offset = 0;
            while (offset < count)
            {
                // ReadAsync may return fewer bytes than asked for, so the loop keeps reading until
                // count bytes have arrived.
                int read = await stream.ReadAsync(buffer, offset, count - offset, cancellationToken);
                // A read of zero means end of stream: the peer closed the connection mid-frame,
                // which is reported as a ConnectionAborted socket error.
                if (read == 0)
                {
                    throw new CustomSocketException("Connection was closed by the server", CustomSocketError.ConnectionAborted);
                }
                offset += read;
            }
        }

        #endregion
    }
}
