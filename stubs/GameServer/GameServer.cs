// Stand-in for the game's servers: the legacy poker API, the Telrania user service and the other
// services the dynamic config names, and the STOMP messaging server, all on one port of 127.0.0.1.
// It is not a game server rebuilt: it answers the calls the program's own code makes, in the shapes
// its communicators and DTO mappers read, each answer computed from the request and the state it
// keeps in memory for the run. Each service has a path of its own under the base URL (api/, user/,
// rings/, ...); one file a area registers that area's calls.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;

namespace Stubs.Servers
{
    public sealed class GameServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, Func<Call, Reply>> _routes = new Dictionary<string, Func<Call, Reply>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The port and the folder of the files a try or a test fills: popups.json (the popups
        /// queued for the players), friendRequests.json (the hands after which an opponent asks for
        /// friendship), config.json (config entries that replace the stand-in's own, key to value) and
        /// state.json, the state kept across runs (Saved.cs).
        /// </summary>
        public GameServer(int port, string dataDirectory)
        {
            Port = port;
            BaseUrl = "http://127.0.0.1:" + port + "/";
            DataDirectory = dataDirectory;
            State = new State(this);
            State.Load();
            Stomp = new Stomp(this);
            Config.Register(this);
            Login.Register(this);
            Lobby.Register(this);
            Table.Register(this);
            Chat.Register(this);
            LobbyServices.Register(this);
            TableView.Register(this);
            Leagues.Register(this);
            Popups.Register(this);
            Purchase.Register(this);
            Social.Register(this);
        }

        public int Port { get; }

        public string BaseUrl { get; }

        public string DataDirectory { get; }

        public State State { get; }

        public Stomp Stomp { get; }

        /// <summary>Where each request is told (method, path, status); nothing by default.</summary>
        public Action<string> Log { get; set; }

        /// <summary>A free port of 127.0.0.1, for a test's own stand-in.</summary>
        public static int FreePort()
        {
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>The URL of one of the stand-in's services, as the config names it.</summary>
        public string ServiceUrl(string service) => BaseUrl + service + "/";

        /// <summary>Starts answering; an HttpListenerException tells that the port is taken.</summary>
        public void Start()
        {
            _listener.Prefixes.Add(BaseUrl);
            _listener.Start();
            Task.Run(AcceptLoop);
        }

        public void Dispose()
        {
            State.Save();
            Stomp.Dispose();
            if (_listener.IsListening)
            {
                _listener.Close();
            }
        }

        /// <summary>Registers a call: the service's path and the method's path under it; a method ending in "*" takes any path that starts so.</summary>
        internal void Route(string service, string method, Func<Call, Reply> handler)
        {
            _routes[(service + "/" + method).TrimEnd('/')] = handler;
        }

        private async Task AcceptLoop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Serve(context));
            }
        }

        private async Task Serve(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = string.Join("/", request.Url.AbsolutePath.Split('/', StringSplitOptions.RemoveEmptyEntries));
            if (request.IsWebSocketRequest)
            {
                await Stomp.Accept(context);
                return;
            }
            Reply reply;
            try
            {
                string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                Func<Call, Reply> handler = Find(path);
                reply = handler == null ? Reply.Status(404) : handler(new Call(request, path, body));
            }
            catch (Exception e)
            {
                reply = Reply.Error(500, 500, e.Message);
            }
            Log?.Invoke("GameServer: " + request.HttpMethod + " " + request.Url.PathAndQuery + " " + reply.StatusCode);
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(reply.Body ?? "");
                context.Response.StatusCode = reply.StatusCode;
                context.Response.ContentType = reply.ContentType;
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // The game gave up waiting; nothing to answer.
            }
        }

        private Func<Call, Reply> Find(string path)
        {
            if (_routes.TryGetValue(path, out Func<Call, Reply> exact))
            {
                return exact;
            }
            return _routes.Where(r => r.Key.EndsWith("*") && path.StartsWith(r.Key.TrimEnd('*'), StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(r => r.Key.Length).Select(r => r.Value).FirstOrDefault();
        }

        /// <summary>A file of the data folder, parsed, or null when there is none.</summary>
        internal JsonNode ReadDataFile(string name)
        {
            string file = DataDirectory == null ? null : Path.Combine(DataDirectory, name);
            return file != null && File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)) : null;
        }

        /// <summary>An entry of the data folder's config.json, or null.</summary>
        internal JsonNode Setting(string key) => (ReadDataFile("config.json") as JsonObject)?[key];
    }

    /// <summary>One request: its path, query and JSON body.</summary>
    public sealed class Call
    {
        public Call(HttpListenerRequest request, string path, string body)
        {
            Path = path;
            Query = request.QueryString;
            try
            {
                Body = body.Length == 0 ? null : JsonNode.Parse(body) as JsonObject;
            }
            catch (Exception)
            {
                // A form-encoded body (the payment service's).
                Body = new JsonObject();
                NameValueCollection form = System.Web.HttpUtility.ParseQueryString(body);
                foreach (string key in form.AllKeys.Where(k => k != null))
                {
                    Body[key] = form[key];
                }
            }
        }

        public string Path { get; }

        public NameValueCollection Query { get; }

        public JsonObject Body { get; }

        /// <summary>The last part of the path (an id a path names).</summary>
        public string Last => Path.Substring(Path.LastIndexOf('/') + 1);

        /// <summary>A value of the query, else of the body, as text.</summary>
        public string Get(string name)
        {
            string value = Query[name];
            if (value != null)
            {
                return value;
            }
            JsonNode node = Body?[name];
            return node == null ? null : node is JsonValue v && v.TryGetValue(out string s) ? s : node.ToJsonString();
        }

        public double Number(string name)
        {
            string value = Get(name);
            return value != null && double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d) ? d : 0;
        }

        public long Id(string name) => (long)Number(name);
    }

    /// <summary>An answer: status, body and its type.</summary>
    public readonly struct Reply
    {
        public Reply(int statusCode, string body, string contentType)
        {
            StatusCode = statusCode;
            Body = body;
            ContentType = contentType;
        }

        public int StatusCode { get; }

        public string Body { get; }

        public string ContentType { get; }

        public static Reply Json(JsonNode node) => new Reply(200, node.ToJsonString(), "application/json; charset=utf-8");

        public static Reply Text(string text) => new Reply(200, text, "text/plain; charset=utf-8");

        public static Reply Status(int status) => new Reply(status, "", "text/plain");

        /// <summary>The legacy API's refusal: an HTTP error with the error the game maps (Code, Message).</summary>
        public static Reply Error(int status, int code, string message) =>
            new Reply(status, new JsonObject { ["Code"] = code, ["Message"] = message }.ToJsonString(), "application/json; charset=utf-8");
    }

    /// <summary>Short ways to write JSON arrays.</summary>
    internal static class JsonArrays
    {
        public static JsonArray Array<T>(IEnumerable<T> items) => new JsonArray(items.Select(i => i is JsonNode n ? n : JsonValue.Create(i)).ToArray());

        public static JsonArray Items(params JsonNode[] items) => new JsonArray(items);
    }
}
