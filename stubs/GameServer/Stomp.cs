// Stand-in for the game's messaging server: STOMP 1.2 frames over a WebSocket (the RFC 6455 side is
// HttpListener's own). CONNECT (or STOMP) is answered CONNECTED, SUBSCRIBE is kept, a frame asking
// for a receipt gets its RECEIPT, DISCONNECT ends the session; ACK, NACK and SEND are taken as they
// come. The areas push messages to a player as MESSAGE frames on his subscriptions, in the form the
// game's messenger reads ({"id", "type", "payload"}); a message to a player with no session
// subscribed yet waits for his SUBSCRIBE. A session is the player's that its CONNECT names (his
// Telrania or game id in the login or userId header); a session that names nobody gets no message.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;

namespace Stubs.Servers
{
    public sealed class Stomp : IDisposable
    {
        private sealed class Session
        {
            public WebSocket Socket;
            public long PlayerId;
            public readonly Dictionary<string, string> Subscriptions = new Dictionary<string, string>();
            public readonly SemaphoreSlim Sending = new SemaphoreSlim(1);
        }

        private readonly GameServer _server;
        private readonly List<Session> _sessions = new List<Session>();
        private readonly Dictionary<long, List<string>> _waiting = new Dictionary<long, List<string>>();
        private int _messageId;

        public Stomp(GameServer server)
        {
            _server = server;
        }

        /// <summary>Sends a message of the given type to the player's sessions (a stand-in opponent has none).</summary>
        public void Push(Player player, string type, JsonNode payload)
        {
            if (player.IsStandIn)
            {
                return;
            }
            string body = new JsonObject { ["id"] = Guid.NewGuid().ToString(), ["type"] = type, ["payload"] = payload }.ToJsonString();
            List<Session> sessions;
            lock (_sessions)
            {
                sessions = _sessions.Where(s => s.PlayerId == player.Id && s.Subscriptions.Count > 0).ToList();
                if (sessions.Count == 0)
                {
                    if (!_waiting.TryGetValue(player.Id, out List<string> waiting))
                    {
                        _waiting[player.Id] = waiting = new List<string>();
                    }
                    waiting.Add(body);
                    return;
                }
            }
            foreach (Session session in sessions)
            {
                _ = Deliver(session, body);
            }
        }

        private Task Deliver(Session session, string body)
        {
            // Every message goes out on the session's first subscription, whatever destination
            // that subscription names, whereas a STOMP broker delivers a message only to the
            // subscriptions on its destination.
            var (id, destination) = session.Subscriptions.First();
            return Send(session, "MESSAGE", body, ("subscription", id), ("message-id", "m-" + Interlocked.Increment(ref _messageId)),
                ("destination", destination), ("content-type", "application/json"));
        }

        internal async Task Accept(HttpListenerContext context)
        {
            HttpListenerWebSocketContext socket;
            try
            {
                socket = await context.AcceptWebSocketAsync(null);
            }
            catch (Exception)
            {
                return;
            }
            var session = new Session { Socket = socket.WebSocket };
            lock (_sessions)
            {
                _sessions.Add(session);
            }
            _server.Log?.Invoke("GameServer: STOMP session opened");
            try
            {
                var text = new StringBuilder();
                var buffer = new byte[8192];
                while (session.Socket.State == WebSocketState.Open)
                {
                    WebSocketReceiveResult received = await session.Socket.ReceiveAsync(buffer, CancellationToken.None);
                    if (received.MessageType == WebSocketMessageType.Close)
                    {
                        await session.Socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
                        break;
                    }
                    text.Append(Encoding.UTF8.GetString(buffer, 0, received.Count));
                    if (!received.EndOfMessage)
                    {
                        continue;
                    }
                    foreach (string frame in text.ToString().Split('\0').Where(f => f.Trim().Length > 0))
                    {
                        await Take(session, frame.TrimStart('\r', '\n'));
                    }
                    text.Clear();
                }
            }
            catch (Exception)
            {
                // The game closed the socket.
            }
            finally
            {
                lock (_sessions)
                {
                    _sessions.Remove(session);
                }
                session.Socket.Dispose();
            }
        }

        private async Task Take(Session session, string frame)
        {
            string[] lines = frame.Split('\n');
            string command = lines[0].Trim();
            var headers = new Dictionary<string, string>();
            foreach (string line in lines.Skip(1).TakeWhile(l => l.Trim().Length > 0))
            {
                int colon = line.IndexOf(':');
                if (colon > 0 && !headers.ContainsKey(line.Substring(0, colon)))
                {
                    // Header values are kept as they arrive: the STOMP 1.2 escapes for \r, \n,
                    // colon and backslash are not decoded here, nor encoded by Send. The standard
                    // asks for them in every frame except CONNECT and CONNECTED.
                    headers[line.Substring(0, colon)] = line.Substring(colon + 1).TrimEnd('\r');
                }
            }
            _server.Log?.Invoke("GameServer: STOMP " + command);
            switch (command)
            {
                case "CONNECT":
                case "STOMP":
                    string user = headers.GetValueOrDefault("login") ?? headers.GetValueOrDefault("userId");
                    lock (_server.State.Lock)
                    {
                        Player player = _server.State.FindByTelrania(user) ?? (long.TryParse(user, out long id) ? _server.State.Find(id) : null);
                        session.PlayerId = player?.Id ?? 0;
                    }
                    // This always answers version 1.2 without reading accept-version; a STOMP 1.2
                    // server picks the highest version both sides share and sends ERROR when they
                    // share none.
                    await Send(session, "CONNECTED", "", ("version", "1.2"), ("heart-beat", "0,0"));
                    break;
                case "SUBSCRIBE":
                    List<string> waiting = new List<string>();
                    lock (_sessions)
                    {
                        session.Subscriptions[headers.GetValueOrDefault("id") ?? "0"] = headers.GetValueOrDefault("destination") ?? "";
                        foreach (long player in _waiting.Keys.Where(p => p == session.PlayerId).ToList())
                        {
                            waiting.AddRange(_waiting[player]);
                            _waiting.Remove(player);
                        }
                    }
                    foreach (string body in waiting)
                    {
                        await Deliver(session, body);
                    }
                    break;
                case "UNSUBSCRIBE":
                    lock (_sessions)
                    {
                        session.Subscriptions.Remove(headers.GetValueOrDefault("id") ?? "");
                    }
                    break;
                case "DISCONNECT":
                    if (headers.TryGetValue("receipt", out string disconnectReceipt))
                    {
                        await Send(session, "RECEIPT", "", ("receipt-id", disconnectReceipt));
                    }
                    return;
            }
            if (command != "DISCONNECT" && headers.TryGetValue("receipt", out string receipt))
            {
                await Send(session, "RECEIPT", "", ("receipt-id", receipt));
            }
        }

        private static async Task Send(Session session, string command, string body, params (string name, string value)[] headers)
        {
            var frame = new StringBuilder(command).Append('\n');
            foreach (var (name, value) in headers)
            {
                frame.Append(name).Append(':').Append(value).Append('\n');
            }
            frame.Append('\n').Append(body).Append('\0');
            await session.Sending.WaitAsync();
            try
            {
                await session.Socket.SendAsync(Encoding.UTF8.GetBytes(frame.ToString()), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (Exception)
            {
                // The session is closing.
            }
            finally
            {
                session.Sending.Release();
            }
        }

        public void Dispose()
        {
            lock (_sessions)
            {
                foreach (Session session in _sessions)
                {
                    session.Socket.Abort();
                }
            }
        }
    }
}
