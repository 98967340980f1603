/*
 * Tests WebSocketMessageClient over real sockets from ClientWebSocketFactory against
 * TestWebSocketServer on loopback. They cover the handshake, text and binary messages, closing
 * from either side, failed handshakes, fragmentation, chunked sends, masked server frames, a
 * CONNECT proxy and pings. Each test starts AcceptAsync before awaiting ConnectAsync, because the
 * connect waits for the handshake answer that only the running AcceptAsync writes. Client events
 * are bridged into TaskCompletionSource tasks and awaited through Within, so a missing event fails
 * after a bounded wait instead of hanging the run.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using WebSockets;
using Xunit;

namespace Tests.WebSockets
{
    /// <summary>
    /// The message client as the game builds it: over ClientWebSocketFactory's sockets, against a
    /// WebSocket server in the test.
    /// </summary>
    public class WebSocketMessageClientTests
    {
        /// <summary>
        /// Ten seconds serves both as the upper bound in Within and as most of the client's
        /// settings, so only the ping test sets shorter times.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

        /// <summary>
        /// Returns the same ProxyInfo for every destination; it stays null when CreateClient gets
        /// no proxy.
        /// </summary>
        private sealed class FixedProxy : IHttpProxyProvider
        {
            public ProxyInfo Proxy;
            public ProxyInfo GetProxyInfo(Uri destination) => Proxy;
        }

        /// <summary>
        /// Settings are positional. pingInterval defaults to TimeSpan.Zero and unansweredPing to
        /// Wait, so only the ping test passes its own values.
        /// </summary>
        private static WebSocketMessageClient CreateClient(ProxyInfo proxy = null, TimeSpan? pingInterval = null, TimeSpan? unansweredPing = null)
        {
            var settings = new WebSocketMessageClientSettings(Wait, Wait, pingInterval ?? TimeSpan.Zero, Wait, Wait,
                unansweredPing ?? Wait, true, true);
            var proxyProvider = new FixedProxy { Proxy = proxy };
            // The client receives a factory rather than a socket, and every socket it creates goes
            // through ClientWebSocketFactory with the fixed proxy provider.
            return new WebSocketMessageClient(() => ClientWebSocketFactory.CreateClientWebSocket(proxyProvider), settings, new WebSocketTraits());
        }

        private static async Task<T> Within<T>(Task<T> task)
        {
            // WhenAny returns whichever task finishes first. If the delay wins, Assert.Same fails;
            // otherwise awaiting the task again yields its result or rethrows its exception.
            Assert.Same(task, await Task.WhenAny(task, Task.Delay(Wait)));
            return await task;
        }

        [Fact]
        public async Task Connects_SendsAndReceivesText()
        {
            using var server = new TestWebSocketServer();
            using var client = CreateClient();
            var connected = new TaskCompletionSource<Uri>();
            var received = new TaskCompletionSource<WebSocketMessage>();
            // TrySetResult keeps a repeated event from throwing on an already completed source.
            client.Connected += args => connected.TrySetResult(args.Uri);
            client.MessageReceived += args => received.TrySetResult(args.Message);

            Task<ServerConnection> accept = server.AcceptAsync();
            await client.ConnectAsync(server.Uri, new() { ["X-Token"] = "abc" }, CancellationToken.None);
            using ServerConnection connection = await accept;

            // The request line keeps the path and query of server.Uri.
            Assert.StartsWith("GET /socket?x=1 HTTP/1.1\r\n", connection.RequestHead);
            Assert.Equal("abc", connection.Header("X-Token"));
            Assert.Equal("13", connection.Header("Sec-WebSocket-Version"));
            Assert.Equal(server.Uri, await Within(connected.Task));

            await client.SendTextMessageAsync("hello, server", null, CancellationToken.None);
            var frame = await connection.ReadFrameAsync();
            // With no chunk sizes, the text goes out as one frame with opcode 1 and FIN set.
            Assert.Equal((1, true, "hello, server"), (frame.Opcode, frame.Fin, Encoding.UTF8.GetString(frame.Payload)));

            // A server frame is sent unmasked, as the protocol requires of servers.
            await connection.SendFrameAsync(1, Encoding.UTF8.GetBytes("hello, client"));
            WebSocketMessage message = await Within(received.Task);
            Assert.Equal(WebSocketMessageType.Text, message.Type);
            Assert.Equal("hello, client", message.TextPayload);
        }

        [Fact]
        public async Task ServerClose_IsEchoedAndReportedWithItsCode()
        {
            using var server = new TestWebSocketServer();
            using var client = CreateClient();
            var closed = new TaskCompletionSource<WebSocketConnectionClosedEventArgs>();
            client.ConnectionClosed += args => closed.TrySetResult(args);
            Task<ServerConnection> accept = server.AcceptAsync();
            await client.ConnectAsync(server.Uri, null, CancellationToken.None);
            using ServerConnection connection = await accept;

            // Close opcode 8 with a payload of status 0x03F0, which is 1008 big-endian, mapped to
            // PolicyViolation below, followed by the UTF-8 reason "bye".
            await connection.SendFrameAsync(8, new byte[] { 0x03, 0xF0, (byte) 'b', (byte) 'y', (byte) 'e' });

            WebSocketConnectionClosedEventArgs args = await Within(closed.Task);
            Assert.Equal(CloseReason.ServerInitiated, args.Reason);
            Assert.Null(args.Exception);
            Assert.Equal(WebSocketMessageType.Close, args.CloseMessage.Type);
            Assert.Equal(WebSocketCloseStatus.PolicyViolation, args.CloseMessage.CloseStatus);
            // Decoding the whole array gives only "bye", so the payload holds the reason text
            // without the two status bytes.
            Assert.Equal("bye", Encoding.UTF8.GetString(args.CloseMessage.BinaryPayload.Array));
            // The client answers with a close frame carrying only the two status bytes, without
            // the reason.
            var echo = await connection.ReadFrameAsync();
            Assert.Equal(8, echo.Opcode);
            Assert.Equal(new byte[] { 0x03, 0xF0 }, echo.Payload);
        }

        /// <summary>
        /// The first case answers with a non-101 status; the second answers 101 with a wrong accept
        /// value. The exception message must name the status or the header.
        /// </summary>
        [Theory]
        [InlineData("403 Forbidden", null, "403 Forbidden")]
        [InlineData(null, "bm90IHRoZSByaWdodCBrZXk=", "Sec-WebSocket-Accept")]
        public async Task FailedHandshake_ThrowsWebSocketException(string status, string accept, string expected)
        {
            using var server = new TestWebSocketServer();
            using var client = CreateClient();
            Task<ServerConnection> accepted = server.AcceptAsync(status, accept);

            var ex = await Assert.ThrowsAsync<WebSocketException>(() => client.ConnectAsync(server.Uri, null, CancellationToken.None));
            Assert.Contains(expected, ex.Message);
            (await accepted).Dispose();
            Assert.True(client.Close());
        }

        [Fact]
        public async Task FragmentedMessage_IsJoined_AndPingBetweenFragmentsIsAnswered()
        {
            using var server = new TestWebSocketServer();
            using var client = CreateClient();
            var received = new TaskCompletionSource<WebSocketMessage>();
            client.MessageReceived += args => received.TrySetResult(args.Message);
            Task<ServerConnection> accept = server.AcceptAsync();
            await client.ConnectAsync(server.Uri, null, CancellationToken.None);
            using ServerConnection connection = await accept;

            // Sends a non-final binary frame, a ping between fragments, a 200-byte continuation
            // using the 16-bit length form, and a final continuation. The joined message is 2 +
            // 200 + 1 = 203 bytes.
            await connection.SendFrameAsync(2, new byte[] { 1, 2 }, fin: false);
            await connection.SendFrameAsync(9, new byte[] { 42 });
            await connection.SendFrameAsync(0, new byte[200], fin: false);
            await connection.SendFrameAsync(0, new byte[] { 3 });

            // The ping is answered with opcode 10 and the same payload while the message is still
            // incomplete.
            var pong = await connection.ReadFrameAsync();
            Assert.Equal(10, pong.Opcode);
            Assert.Equal(new byte[] { 42 }, pong.Payload);
            WebSocketMessage message = await Within(received.Task);
            Assert.Equal(WebSocketMessageType.Binary, message.Type);
            Assert.Equal(203, message.BinaryPayload.Array.Length);
            // The first three bytes come from the first fragment plus the first zero of the
            // second, and index 202 is the last fragment's single byte.
            Assert.Equal(new byte[] { 1, 2, 0 }, message.BinaryPayload.Array[..3]);
            Assert.Equal(3, message.BinaryPayload.Array[202]);
        }

        [Fact]
        public async Task ChunkSizes_SplitTheMessageIntoContinuationFrames()
        {
            using var server = new TestWebSocketServer();
            using var client = CreateClient();
            Task<ServerConnection> accept = server.AcceptAsync();
            await client.ConnectAsync(server.Uri, null, CancellationToken.None);
            using ServerConnection connection = await accept;

            // Chunk sizes 2 and 3 split "abcdefg" into "ab" and "cde", and the remaining "fg" goes
            // out in a last frame. Only the first frame has the text opcode, the others are
            // continuations, and only the last has FIN set.
            await client.SendTextMessageAsync("abcdefg", new[] { 2, 3 }, CancellationToken.None);

            foreach (var (opcode, fin, text) in new[] { (1, false, "ab"), (0, false, "cde"), (0, true, "fg") })
            {
                var frame = await connection.ReadFrameAsync();
                Assert.Equal((opcode, fin, text), (frame.Opcode, frame.Fin, Encoding.UTF8.GetString(frame.Payload)));
            }
        }

        [Fact]
        public async Task GracefulDisconnect_SendsCloseAndWaitsForTheServersClose()
        {
            using var server = new TestWebSocketServer();
            using var client = CreateClient();
            var closed = new TaskCompletionSource<WebSocketConnectionClosedEventArgs>();
            client.ConnectionClosed += args => closed.TrySetResult(args);
            Task<ServerConnection> accept = server.AcceptAsync();
            await client.ConnectAsync(server.Uri, null, CancellationToken.None);
            using ServerConnection connection = await accept;

            // The disconnect is not awaited here, because it completes only after the server's
            // close arrives.
            Task disconnect = client.DisconnectAsync(WebSocketCloseStatus.NormalClosure, new ArraySegment<byte>(Encoding.UTF8.GetBytes("done")), CancellationToken.None);
            var close = await connection.ReadFrameAsync();
            Assert.Equal(8, close.Opcode);
            // Status 0x03E8 is 1000 big-endian, NormalClosure, followed by the UTF-8 reason
            // "done".
            Assert.Equal(new byte[] { 0x03, 0xE8, (byte) 'd', (byte) 'o', (byte) 'n', (byte) 'e' }, close.Payload);
            // ConnectionClosed is not raised while the client still waits for the server's close.
            Assert.False(closed.Task.IsCompleted);
            await connection.SendFrameAsync(8, new byte[] { 0x03, 0xE8 });
            await disconnect;

            WebSocketConnectionClosedEventArgs args = await Within(closed.Task);
            // The reason is ClientInitiated because the client sent its close first.
            Assert.Equal(CloseReason.ClientInitiated, args.Reason);
            Assert.Equal(WebSocketCloseStatus.NormalClosure, args.CloseMessage.CloseStatus);
        }

        [Fact]
        public async Task MaskedServerFrame_FailsTheConnection()
        {
            using var server = new TestWebSocketServer();
            using var client = CreateClient();
            var closed = new TaskCompletionSource<WebSocketConnectionClosedEventArgs>();
            client.ConnectionClosed += args => closed.TrySetResult(args);
            Task<ServerConnection> accept = server.AcceptAsync();
            await client.ConnectAsync(server.Uri, null, CancellationToken.None);
            using ServerConnection connection = await accept;

            // Server frames must not be masked, so this valid text frame with the mask bit set
            // breaks the protocol.
            await connection.SendFrameAsync(1, Encoding.UTF8.GetBytes("hi"), masked: true);

            WebSocketConnectionClosedEventArgs args = await Within(closed.Task);
            Assert.Equal(CloseReason.ProtocolViolation, args.Reason);
            Assert.IsType<WebSocketProtocolException>(args.Exception);
            // After the connection has failed, sending throws instead of writing.
            await Assert.ThrowsAsync<WebSocketException>(() => client.SendTextMessageAsync("x", null, CancellationToken.None));
        }

        [Fact]
        public async Task Proxy_TunnelsWithConnect()
        {
            using var server = new TestWebSocketServer();
            // The proxy address points at the same test server, which first plays the proxy and
            // then the WebSocket endpoint inside the tunnel.
            using var client = CreateClient(new ProxyInfo("127.0.0.1", server.Port));
            Task<ServerConnection> accept = server.AcceptAsync(asProxy: true);

            // The .invalid domain is reserved and never resolves, so the connection can only
            // succeed through the CONNECT tunnel.
            await client.ConnectAsync(new Uri("ws://game.invalid:8080/socket"), null, CancellationToken.None);
            using ServerConnection connection = await accept;

            // The CONNECT target and the tunnelled Host header both name the original host and
            // port, not the proxy.
            Assert.StartsWith("CONNECT game.invalid:8080 HTTP/1.1\r\n", connection.ConnectHead);
            Assert.Equal("game.invalid:8080", connection.Header("Host"));
        }

        [Fact]
        public async Task Pings_MeasureLatency_AndAnUnansweredPingTimesOut()
        {
            using var server = new TestWebSocketServer();
            // Pings go out every 50 ms, and one left unanswered for 200 ms counts as timed out.
            using var client = CreateClient(pingInterval: TimeSpan.FromMilliseconds(50), unansweredPing: TimeSpan.FromMilliseconds(200));
            var timedOut = new TaskCompletionSource<bool>();
            client.PongTimedOut += () => timedOut.TrySetResult(true);
            Task<ServerConnection> accept = server.AcceptAsync();
            await client.ConnectAsync(server.Uri, null, CancellationToken.None);
            using ServerConnection connection = await accept;

            // The first ping is answered with a pong echoing its payload, which lets the client
            // measure latency. The next ping is left unanswered, so PongTimedOut must fire within
            // Wait.
            var ping = await connection.ReadFrameAsync();
            Assert.Equal(9, ping.Opcode);
            await connection.SendFrameAsync(10, ping.Payload);
            Assert.Equal(9, (await connection.ReadFrameAsync()).Opcode);

            Assert.True(await Within(timedOut.Task));
            // Latency is read by name through reflection as a nullable TimeSpan. The comparison
            // fails when it is null, so the value must be both set and positive.
            TimeSpan? latency = (TimeSpan?) client.GetType().GetProperty("Latency").GetValue(client);
            Assert.True(latency > TimeSpan.Zero);
        }
    }
}
