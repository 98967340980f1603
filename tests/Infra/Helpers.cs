// Test helpers for the 002 tests: a loopback HTTP server, an HttpClient provider that sends a fixed
// host's requests to it, and a BaseLogger subclass that keeps its lines in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Poker.Mobile.Infra.Logs;
using Poker.Mobile.Infra.Networking;
using XLog;
using XLog.Formatters;

namespace Tests.Infra
{
    /// <summary>
    /// One recorded request. The body is read to its end before the response is sent.
    /// </summary>
    public sealed class Received
    {
        public string Method, PathAndQuery, ContentType, Body;
        public NameValueCollection Headers;
    }

    /// <summary>An HttpListener on 127.0.0.1 and a free port that answers each request with respond.</summary>
    public sealed class LoopbackServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        public readonly string Url;
        public readonly ConcurrentQueue<Received> Requests = new ConcurrentQueue<Received>();

        public LoopbackServer(Func<Received, (int status, string body)> respond)
        {
            // Binding to port 0 lets the OS pick a free port. The probe is stopped so that the
            // HttpListener can claim that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = $"http://127.0.0.1:{port}/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // Serves requests one at a time in the background until the listener is closed.
            Task.Run(async () =>
            {
                while (true)
                {
                    HttpListenerContext ctx;
                    // Closing the listener makes GetContextAsync throw, which ends this loop.
                    try { ctx = await _listener.GetContextAsync(); } catch { return; }
                    var request = ctx.Request;
                    var received = new Received
                    {
                        Method = request.HttpMethod, PathAndQuery = request.Url.PathAndQuery, ContentType = request.ContentType,
                        Body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd(), Headers = request.Headers
                    };
                    // The request is queued before the reply is written, so a test that has its
                    // response can already find the request in Requests.
                    Requests.Enqueue(received);
                    var (status, body) = respond(received);
                    // The body string is sent as UTF-8; an empty string gives an empty response.
                    var bytes = Encoding.UTF8.GetBytes(body);
                    ctx.Response.StatusCode = status;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });
        }

        /// <summary>
        /// Closing stops the accept loop; the port is then free, and connections to it are refused.
        /// </summary>
        public void Dispose() => _listener.Close();
    }

    /// <summary>Gives an HttpClient that sends every request, whatever its host, to the loopback server.</summary>
    public sealed class LoopbackClientProvider : IHttpClientProvider
    {
        private readonly HttpClient _client;

        /// <summary>
        /// One HttpClient is built here and returned on every call.
        /// </summary>
        public LoopbackClientProvider(string baseUrl) => _client = new HttpClient(new Redirect(new Uri(baseUrl)));

        public HttpClient GetHttpClient() => _client;

        private sealed class Redirect : DelegatingHandler
        {
            private readonly Uri _target;

            public Redirect(Uri target) : base(new HttpClientHandler()) => _target = target;

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // Only the path and query are kept. Scheme, host and port come from the target, so
                // any request reaches the loopback server.
                request.RequestUri = new Uri(_target, request.RequestUri.PathAndQuery);
                return base.SendAsync(request, cancellationToken);
            }
        }
    }

    /// <summary>A BaseLogger whose log is the lines written through it (the app's subclass is 003's Logger).</summary>
    public sealed class MemoryLogger : BaseLogger
    {
        private readonly Lines _lines = new Lines();

        public MemoryLogger(IHttpClientProvider provider) : base(provider)
        {
            // LogManager.Init sets process-wide state, so each new MemoryLogger replaces the
            // configuration set by the one before it.
            var config = new LogConfig(new LineFormatter(null, true), null);
            config.AddTarget(LogLevel.Trace, LogLevel.Critical, _lines);
            LogManager.Init(config);
            internalLogger = LogManager.Default.GetLogger("Tests");
        }

        /// <summary>
        /// Guards EnsureInstance when several test classes construct in parallel.
        /// </summary>
        private static readonly object Gate = new object();

        /// <summary>Sets BaseLogger.Instance, which the 002 classes log through, unless it is set already.</summary>
        public static void EnsureInstance()
        {
            lock (Gate)
            {
                if (Instance == null)
                    Instance = new MemoryLogger(new SingleInstanceHttpClientProvider());
            }
        }

        /// <summary>
        /// The size and count arguments are ignored; the whole log is returned as one UTF-8 chunk.
        /// </summary>
        public override byte[][] GetLogData(int maxLogSizeByte, int numberOfLogs) => new[] { Encoding.UTF8.GetBytes(_lines.Text) };

        public override string GetStringLogData(int maxLogSizeByte, int numberOfLogs) => _lines.Text;

        private sealed class Lines : Target
        {
            private readonly StringBuilder _text = new StringBuilder();
            /// <summary>
            /// Writes and reads lock the builder, since log lines can arrive from other threads.
            /// </summary>
            public string Text { get { lock (_text) return _text.ToString(); } }
            public override void Write(string line) { lock (_text) _text.AppendLine(line); }
        }
    }

    public static class Wait
    {
        /// <summary>
        /// Times out after 10 seconds with a TimeoutException, so an event that never fires fails
        /// the test instead of hanging it.
        /// </summary>
        public static Task<T> For<T>(TaskCompletionSource<T> source) => source.Task.WaitAsync(TimeSpan.FromSeconds(10));
    }
}
