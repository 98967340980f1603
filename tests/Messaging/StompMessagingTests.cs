/*
 * Tests the game's STOMP messaging end to end: the connect strategy, its STOMP connection, the
 * WebSocket connection and the client adapter are built the same way the game builds them, and a
 * real WebSocket server on the loopback address plays the server side frame by frame. Stack owns a
 * started activity and builds every messaging object on its game thread. Each test reaches that
 * thread only through Stack.OnGame, and it watches the strategy's signals through Listener queues.
 * Every wait is capped by Wait, so a silent or missing frame fails its assertion instead of
 * hanging the run.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using Evtero;
using Evtero.Platform;
using Evtero.Platform.Android;
using Evtero.Threading;
using Tests.WebSockets;
using Xunit;

namespace Tests.Messaging
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using global::messaging;
    using global::messaging.stomp;
    using global::messaging.stomp.frames;
    using global::messaging.websockets;
    using TaskUtils = global::evtero.ext.TaskUtils;

    /// <summary>
    /// The STOMP connect strategy as the game puts it together: over a STOMP connection, over the
    /// WebSocket connection, over the adapter onto the WebSocket client, with the messaging settings
    /// read from config, all run on the game thread of a started activity, against a STOMP server
    /// in the test on 127.0.0.1.
    /// </summary>
    [Collection("TaskUtils")]
    public class StompMessagingTests
    {
        /// <summary>
        /// The limit on every wait in these tests: frames read from the server, signals, and tasks
        /// that must complete.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

        /// <summary>Sets up what MainActivity does around the engine: network settings, logging, TaskUtils.</summary>
        private sealed class GameActivity : AndroidActivity
        {
            /// <summary>
            /// Network settings and the logger are initialized before base.OnCreate, so they are
            /// already in place when the base activity goes on to start the engine.
            /// </summary>
            protected override void OnCreate(Android.OS.Bundle bundle)
            {
                global::Poker.Mobile.Infra.Networking.AndroidNetworkSettings.Initialize(this);
                global::Poker.Mobile.Infra.Logs.Logger.Initialize(new global::Poker.Mobile.Infra.Networking.SingleInstanceHttpClientProvider());
                base.OnCreate(bundle);
            }

            /// <summary>
            /// TaskUtils is bound to the game thread environment and this game as soon as the game
            /// exists, before any messaging object is built. Dispose later resets the binding to
            /// null.
            /// </summary>
            public override Game CreateGame(IPlatform platform)
            {
                var game = new Game(platform);
                TaskUtils.initialize(platform.GameThreadEnvironment, game);
                return game;
            }
        }

        /// <summary>The dynamic config's messaging keys, as the server's config gives them.</summary>
        private sealed class Config : global::haxe.lang.HxObject, global::lorvinor.dynamicconfig.IRawDynamicConfig
        {
            /// <summary>
            /// Every value is a string and is parsed only when a getter is called, so a value that
            /// does not parse fails at the read and not here.
            /// </summary>
            private readonly Dictionary<string, string> _values = new Dictionary<string, string>
            {
                ["messaging:enabled"] = "true",
                ["messaging:effective_attempt_count"] = "3",
                ["messaging:max_lockout"] = "00:01.000",
                ["messaging:handle_pause_resume"] = "true",
                ["messaging:make_relogin_on_unauthorized"] = "true",
                ["messaging:unathorized_timeout"] = "00:05.000",
                ["messaging:stomp_destination"] = "/user/queue/events",
                ["messaging:acknowledge_everything"] = "true",
                ["websockets:connect_timeout"] = "00:10.000",
                ["websockets:send_timeout"] = "00:10.000",
                ["websockets:disconnect_timeout"] = "00:10.000",
                ["websockets:ping_interval"] = "00:00.000",
                ["websockets:ping_timeout"] = "00:10.000",
                ["websockets:unanswered_ping_timeout"] = "00:10.000",
                ["websockets:answer_pings"] = "true",
                ["websockets:graceful_close"] = "true",
                ["stomp:parse_binary_payload"] = "false",
                ["stomp:parse_text_payload"] = "true",
                ["stomp:match_subscription_ids"] = "true",
                ["stomp:send_connect"] = "true",
                ["stomp:send_subscribe"] = "true",
                ["stomp:send_unsubscribe"] = "true",
                ["stomp:send_disconnect"] = "true",
                ["rest_messaging:enabled"] = "false",
                ["rest_messaging:connection_fail_attempt_count"] = "3",
                ["rest_messaging:request_interval_ms"] = "5000",
                ["stage_data:rest_messages_server_path"] = "http://127.0.0.1/messages",
            };

            /// <summary>
            /// The STOMP endpoint is the only key taken from outside, namely the absolute URI of
            /// the test server, so each instance connects to its own server.
            /// </summary>
            public Config(string endpoint)
            {
                _values["stage_data:stomp_messaging_server_path"] = endpoint;
            }

            /// <summary>
            /// The plain getters index the dictionary, so a key that is not in it throws
            /// KeyNotFoundException instead of falling back to a default.
            /// </summary>
            public string getString(string keyPath) => _values[keyPath];
            public bool getBool(string keyPath) => bool.Parse(_values[keyPath]);
            public int getInt(string keyPath) => int.Parse(_values[keyPath]);
            public string getStringOrDefault(string key, string defaultValue) => _values.TryGetValue(key, out string value) ? value : defaultValue;
            /// <summary>
            /// The OrDefault variants check for the key first and give defaultValue only when it is
            /// absent; a present value that does not parse still throws.
            /// </summary>
            public bool getBoolOrDefault(string key, bool defaultValue) => _values.ContainsKey(key) ? getBool(key) : defaultValue;
            public int getIntOrDefault(string key, int defaultValue) => _values.ContainsKey(key) ? getInt(key) : defaultValue;
            /// <summary>
            /// The try variants differ only in the parser they pass to TryGet.
            /// </summary>
            public bool tryGetString(string keyPath, global::haxe.lang.Function @out) => TryGet(keyPath, @out, v => v);
            public bool tryGetInt(string keyPath, global::haxe.lang.Function @out) => TryGet(keyPath, @out, v => int.Parse(v));
            public bool tryGetFloat(string keyPath, global::haxe.lang.Function @out) => TryGet(keyPath, @out, v => double.Parse(v));
            public bool tryGetBool(string keyPath, global::haxe.lang.Function @out) => TryGet(keyPath, @out, v => bool.Parse(v));

            /// <summary>
            /// A missing key returns false without calling the out function. A present key is
            /// parsed and handed to the function as its object argument with 0.0 as the float
            /// argument, and then true is returned.
            /// </summary>
            private bool TryGet(string keyPath, global::haxe.lang.Function @out, Func<string, object> parse)
            {
                if (!_values.TryGetValue(keyPath, out string value))
                {
                    return false;
                }
                @out.__hx_invoke1_o(0.0, parse(value));
                return true;
            }
        }

        /// <summary>
        /// Every lockout is 0, so reconnect attempts follow each other without waiting;
        /// _maxAttempts is the only thing the tests vary.
        /// </summary>
        private sealed class Backoff : IBackoffConfiguration
        {
            private readonly int _maxAttempts;
            public Backoff(int maxAttempts) { _maxAttempts = maxAttempts; }
            public int get_maxAttempts() => _maxAttempts;
            public double getLockout(int reconnectCount) => 0;
        }

        private sealed class Recognizer : IErrorRecognizer
        {
            /// <summary>
            /// Every exception gets the same result, built with false.
            /// </summary>
            public CategorizeResult categorize(MessagingException messagingException) => new CategorizeResult(messagingException, false);
        }

        /// <summary>Takes what a signal emits (null for a signal without argument).</summary>
        private sealed class Listener : global::haxe.lang.Function
        {
            /// <summary>
            /// A blocking queue, because signals are emitted on the game thread while the test
            /// thread waits in Next.
            /// </summary>
            private readonly BlockingCollection<object> _got = new BlockingCollection<object>();

            /// <summary>
            /// The base constructor is given arity 1 and type 0.
            /// </summary>
            public Listener() : base(1, 0)
            {
            }

            public override object __hx_invoke0_o()
            {
                // A signal without an argument is recorded as null, so Next still returns once for
                // each emission.
                _got.Add(null);
                return null;
            }

            public override object __hx_invoke1_o(double f, object d)
            {
                // When the object argument is the runtime's undefined, the value came through the
                // float argument, so f is recorded in its place.
                _got.Add(d == global::haxe.lang.Runtime.undefined ? f : d);
                return null;
            }

            public object Next()
            {
                // Waits at most Wait for an item and fails the test if none comes.
                Assert.True(_got.TryTake(out object item, Wait), "nothing was emitted");
                return item;
            }

            /// <summary>
            /// Only items not yet taken by Next are counted, so 0 means nothing was emitted since
            /// the last Next.
            /// </summary>
            public int Count => _got.Count;
        }

        private sealed class Done : global::haxe.lang.Function
        {
            /// <summary>
            /// Set by the task continuation on the game thread and awaited by Stack.Result on the
            /// test thread.
            /// </summary>
            public readonly ManualResetEventSlim Event = new ManualResetEventSlim();

            public Done() : base(1, 0)
            {
            }

            public override object __hx_invoke1_o(double f, object d)
            {
                // The continuation's argument is ignored: the event only says the task finished,
                // and Result checks success separately.
                Event.Set();
                return null;
            }
        }

        /// <summary>The game's messaging objects on a started activity.</summary>
        private sealed class Stack : IDisposable
        {
            /// <summary>
            /// The activity and the instrumentation that drives its lifecycle are created per
            /// Stack, so each test starts and destroys its own game.
            /// </summary>
            private readonly GameActivity _activity = new GameActivity();
            private readonly Android.App.Instrumentation _instrumentation = new Android.App.Instrumentation();
            /// <summary>
            /// Stomp, Strategy and Settings are assigned on the game thread in the constructor and
            /// are read by the tests afterwards.
            /// </summary>
            public StompOverWebSocketsConnection Stomp;
            public StompOverWebSocketsConnectStrategy Strategy;

            public global::lorvinor.messaging.MessagingSettings Settings;

            /// <summary>
            /// With maxAttempts 0 a failed connect is not retried, and with 1 a lost connection
            /// gets a reconnect, as the tests below rely on.
            /// </summary>
            public Stack(TestWebSocketServer server, int maxAttempts)
            {
                // OnCreate has to run first, because OnGame reaches the game through the activity
                // and the building below depends on it.
                _instrumentation.CallActivityOnCreate(_activity, null);
                OnGame(() =>
                {
                    // Settings are read from a Config pointed at the test server's URI, and the
                    // one settings object is shared by the adapter and the STOMP connection.
                    var settings = Settings = new global::lorvinor.messaging.MessagingSettings(new Config(server.Uri.AbsoluteUri));
                    var client = new global::lorvinor.websockets.CsWebSocketMessageClientAdapter(settings, new global::lorvinor.websockets.HttpProxyProvider());
                    var webSocket = new WebSocketConnection(client);
                    // One WebSocketConnection serves as both the sender of STOMP frames and the
                    // connection that STOMP runs over.
                    Stomp = new StompOverWebSocketsConnection(settings, new StompOverWebSocketsSender(webSocket), webSocket, new NoAdditionalData());
                    Strategy = new StompOverWebSocketsConnectStrategy(new AmbientTaskFactoryTaskBool(), Stomp, new Backoff(maxAttempts), new Recognizer());
                });
            }

            /// <summary>
            /// Everything that touches messaging objects goes through here. Start and State read a
            /// variable that the action sets, so they rely on Marshal having run the action when it
            /// returns.
            /// </summary>
            public void OnGame(Action action)
            {
                ((IMarshaller) _activity.Game.Platform.GameThreadEnvironment).Marshal(action);
            }

            /// <summary>
            /// The task is created on the game thread and returned to the test thread so that
            /// Result can wait on it.
            /// </summary>
            public global::hxasync.Task<T> Start<T>(Func<global::hxasync.Task<T>> start)
            {
                global::hxasync.Task<T> task = null;
                OnGame(() => task = start());
                return task;
            }

            /// <summary>The result of a task that must succeed.</summary>
            public T Result<T>(global::hxasync.Task<T> task)
            {
                // The continuation is attached on the game thread, and the test thread blocks on
                // Done's event for at most Wait.
                var done = new Done();
                OnGame(() => task.continueWithVoid(done, null, null));
                Assert.True(done.Event.Wait(Wait), "the task did not complete");
                // A failed task fails the test, and the message carries the task's error as a
                // string.
                Assert.True(task.get_isSuccessed(), "the task failed: " + global::Std.@string(task.get_error()));
                return task.get_result().value;
            }

            public int State()
            {
                // -1 stays only if the action did not run, because it is replaced with the
                // strategy's state.
                int state = -1;
                OnGame(() => state = Strategy.get_state());
                return state;
            }

            public global::hxasync.Task<MessagingConnectResult> Connect()
            {
                var data = new StompConnectData<WebSocketConnectData>(new WebSocketConnectData(Settings.get_messagingEndpointUri()), "127.0.0.1", Settings.get_messagingStompDestination());
                return Start(() => Strategy.connectAsync(data, null));
            }

            /// <summary>
            /// The strategy is disposed on the game thread before the activity is destroyed.
            /// TaskUtils is then reset to null so that the next test in the TaskUtils collection
            /// binds its own game.
            /// </summary>
            public void Dispose()
            {
                OnGame(() => Strategy.Dispose());
                _instrumentation.CallActivityOnDestroy(_activity);
                TaskUtils.initialize(null, null);
            }
        }

        /// <summary>
        /// Fails with "the server saw nothing" if the server-side task does not finish within Wait,
        /// and otherwise returns its result.
        /// </summary>
        private static T Within<T>(Task<T> task)
        {
            Assert.True(task.Wait(Wait), "the server saw nothing");
            return task.Result;
        }

        /// <summary>
        /// Asserts opcode 1, the WebSocket text frame, because STOMP frames travel here as UTF-8
        /// text.
        /// </summary>
        private static string ReadText(ServerConnection connection)
        {
            var frame = Within(connection.ReadFrameAsync());
            Assert.Equal(1, frame.Opcode);
            return Encoding.UTF8.GetString(frame.Payload);
        }

        private static StompFrameBase ReadFrame(ServerConnection connection)
        {
            // The text is parsed by the library's own frame converter, so tests can check the
            // frame type and headers instead of the raw text.
            return StompFrameBase.FRAME_CONVERTER.getFrame(ReadText(connection));
        }

        private static void SendText(ServerConnection connection, string text)
        {
            // Sent as a text frame, and the send must finish within Wait.
            Assert.True(connection.SendFrameAsync(1, Encoding.UTF8.GetBytes(text)).Wait(Wait));
        }

        /// <summary>The server's side of a STOMP connect: CONNECT in, CONNECTED out, SUBSCRIBE in.</summary>
        private static StompFrameBase AnswerConnect(ServerConnection connection)
        {
            // Only the CONNECT command is checked here; the first test checks the whole frame.
            Assert.StartsWith("CONNECT\n", ReadText(connection));
            SendText(connection, "CONNECTED\nversion:1.2\n\n\0");
            // Returns the frame that follows CONNECTED, so a caller can check that it is the
            // SUBSCRIBE.
            return ReadFrame(connection);
        }

        [Fact]
        public void Connecting_sends_CONNECT_and_SUBSCRIBE_and_hands_on_the_subscription_s_MESSAGE()
        {
            // maxAttempts 0: this test does not reconnect.
            using var server = new TestWebSocketServer();
            using var stack = new Stack(server, 0);
            var messages = new Listener();
            var connected = new Listener();
            stack.OnGame(() =>
            {
                // Listeners are added before the connect starts, so no emission can be missed.
                stack.Stomp.messageReceived.add(messages);
                stack.Strategy.connected.add(connected);
            });

            // The accept is started before the connect, so the server is already waiting when the
            // client dials.
            Task<ServerConnection> accept = server.AcceptAsync();
            global::hxasync.Task<MessagingConnectResult> connect = stack.Connect();
            using ServerConnection connection = Within(accept);

            // The exact CONNECT text: version 1.2, the host from the connect data, an empty line,
            // and the NUL terminator.
            Assert.Equal("CONNECT\naccept-version:1.2\nhost:127.0.0.1\n\n\0", ReadText(connection));
            SendText(connection, "CONNECTED\nversion:1.2\n\n\0");
            var subscribe = Assert.IsType<StompSubscribeFrame>(ReadFrame(connection));
            // The id that the connection reports must be the one it sent in SUBSCRIBE, because
            // later MESSAGE and ACK frames are matched by that id.
            string id = stack.Stomp.get_subscriptionId();
            Assert.Equal(id, subscribe.get_headers().getHeader("id"));
            Assert.Equal("/user/queue/events", subscribe.get_headers().getHeader("destination"));
            // client-individual acknowledgement means each message is acknowledged by its own
            // message-id, which the ACK below checks.
            Assert.Equal("client-individual", subscribe.get_headers().getHeader("ack"));
            // The connect task succeeds only after the SUBSCRIBE has been sent, and then the
            // connected signal fires.
            Assert.True(stack.Result(connect).get_isSuccessful());
            connected.Next();
            Assert.Equal(3, stack.State());

            // A MESSAGE of another subscription is passed over; this subscription's is handed on.
            SendText(connection, "MESSAGE\nsubscription:other\nmessage-id:m-0\ndestination:/topic/x\n\nnot ours\0");
            // The doubled braces are escapes in the interpolated string, so the body sent is a
            // one-key JSON object.
            SendText(connection, $"MESSAGE\nsubscription:{id}\nmessage-id:m-1\ndestination:/user/queue/events\n\n{{\"type\":\"ring.event\"}}\0");
            // The first item handed on is m-1, which shows that the MESSAGE for the other
            // subscription was never emitted.
            var message = Assert.IsType<StompMessage>(messages.Next());
            Assert.Equal("m-1", message.get_messageId());
            Assert.Equal("{\"type\":\"ring.event\"}", message.get_body());

            // It is acknowledged once.
            stack.Result(stack.Start(() => message.tryAcknowledgeOnce()));
            // The ACK names the subscription and the message-id of the message that was
            // acknowledged.
            var ack = Assert.IsType<StompAckFrame>(ReadFrame(connection));
            Assert.Equal(id, ack.get_headers().getHeader("subscription"));
            Assert.Equal("m-1", ack.get_headers().getHeader("message-id"));
            // A second acknowledgement of the same message returns false, and no second ACK is
            // asserted.
            Assert.False(stack.Result(stack.Start(() => stack.Stomp.trySendAcknowledgeOnce(message))));
        }

        [Fact]
        public void An_ERROR_frame_answering_CONNECT_fails_the_attempt_and_closes_the_socket()
        {
            using var server = new TestWebSocketServer();
            // maxAttempts 0, so the failed attempt leads straight to reconnectFailed instead of a
            // new connect.
            using var stack = new Stack(server, 0);
            var failed = new Listener();
            var reconnectFailed = new Listener();
            stack.OnGame(() =>
            {
                stack.Strategy.connectAttemptFailed.add(failed);
                stack.Strategy.reconnectFailed.add(reconnectFailed);
            });

            Task<ServerConnection> accept = server.AcceptAsync();
            global::hxasync.Task<MessagingConnectResult> connect = stack.Connect();
            using ServerConnection connection = Within(accept);
            Assert.StartsWith("CONNECT\n", ReadText(connection));
            // An ERROR frame in place of CONNECTED, with a message header and a body.
            SendText(connection, "ERROR\nmessage:Access denied\n\nbad token\0");

            // The task itself succeeds, and the failure shows in its result: not successful and
            // not canceled.
            MessagingConnectResult result = stack.Result(connect);
            Assert.False(result.get_isSuccessful());
            Assert.False(result.get_isCanceled());
            var error = Assert.IsType<MessagingException>(failed.Next());
            // The exception message joins the header and the body: "Access denied" and "bad token"
            // become "Access denied: bad token".
            Assert.Contains("Access denied: bad token", error.message);
            // With no attempts left, reconnectFailed emits an aggregate exception.
            Assert.IsType<global::momo.cs.errors.AggregateException>(reconnectFailed.Next());
            // After the failure the client closes the socket, so the server's next frame is a
            // close frame (opcode 8).
            Assert.Equal(8, Within(connection.ReadFrameAsync()).Opcode);
        }

        [Fact]
        public void Disconnecting_unsubscribes_and_closes_gracefully_without_a_reconnect()
        {
            using var server = new TestWebSocketServer();
            // maxAttempts 1 allows a reconnect, so the absence of one below comes from the
            // graceful close and not from the limit.
            using var stack = new Stack(server, 1);
            var closed = new Listener();
            var reconnecting = new Listener();
            stack.OnGame(() =>
            {
                stack.Strategy.connectionClosed.add(closed);
                stack.Strategy.reconnecting.add(reconnecting);
            });
            Task<ServerConnection> accept = server.AcceptAsync();
            global::hxasync.Task<MessagingConnectResult> connect = stack.Connect();
            using ServerConnection connection = Within(accept);
            // The frame after CONNECTED is not checked here.
            AnswerConnect(connection);
            Assert.True(stack.Result(connect).get_isSuccessful());

            // Close code 1000 with reason "bye", passed as a present nullable int.
            var data = new StompDisconnectData<WebSocketDisconnectData>(new WebSocketDisconnectData(new global::haxe.lang.Null<int>(1000, true), "bye"));
            global::hxasync.Task<MessagingDisconnectResult> disconnect = stack.Start(() => stack.Strategy.disconnectAsync(data, null));

            // The order is fixed: UNSUBSCRIBE with the subscription's id, then DISCONNECT, then
            // the WebSocket close.
            var unsubscribe = Assert.IsType<StompUnsubscribeFrame>(ReadFrame(connection));
            Assert.Equal(stack.Stomp.get_subscriptionId(), unsubscribe.get_headers().getHeader("id"));
            Assert.IsType<StompDisconnectFrame>(ReadFrame(connection));
            var close = Within(connection.ReadFrameAsync());
            Assert.Equal(8, close.Opcode);
            // The close payload is the code in big-endian followed by the UTF-8 reason: 1000 is
            // 0x03E8, then the bytes of "bye".
            Assert.Equal(new byte[] { 0x03, 0xE8, (byte) 'b', (byte) 'y', (byte) 'e' }, close.Payload);
            // The server answers with its own close carrying 1000, which completes the close
            // handshake the client waits for.
            Assert.True(connection.SendFrameAsync(8, new byte[] { 0x03, 0xE8 }).Wait(Wait));

            // The disconnect task finishes only after the server's close has been answered.
            Assert.True(stack.Result(disconnect).get_isSuccessful());
            Assert.True(((MessagingDisconnectedEventArgs) closed.Next()).get_graceful());
            Assert.Equal(0, stack.State());
            // No new connection comes within half a second, and no reconnecting signal fired,
            // because the close was graceful.
            Assert.False(server.AcceptAsync().Wait(500));
            Assert.Equal(0, reconnecting.Count);
        }

        [Fact]
        public void An_ERROR_frame_while_connected_is_the_reason_of_the_close_and_a_reconnect_follows()
        {
            using var server = new TestWebSocketServer();
            // maxAttempts 1, so one reconnect follows the broken connection.
            using var stack = new Stack(server, 1);
            var closed = new Listener();
            var connected = new Listener();
            stack.OnGame(() =>
            {
                stack.Strategy.connectionClosed.add(closed);
                stack.Strategy.connected.add(connected);
            });
            Task<ServerConnection> accept = server.AcceptAsync();
            global::hxasync.Task<MessagingConnectResult> connect = stack.Connect();
            // The first connection is disposed by hand below, so no using is needed here.
            ServerConnection first = Within(accept);
            AnswerConnect(first);
            Assert.True(stack.Result(connect).get_isSuccessful());
            connected.Next();

            // The second accept is started before the ERROR, so the reconnect's socket has a
            // server waiting.
            Task<ServerConnection> acceptAgain = server.AcceptAsync();
            SendText(first, "ERROR\nmessage:Session expired\n\n\0");
            // The server drops the socket right after the ERROR, without a close handshake.
            first.Dispose();

            // The close is not graceful, and its exception carries the ERROR's message header.
            var args = (MessagingDisconnectedEventArgs) closed.Next();
            Assert.False(args.get_graceful());
            Assert.Contains("Session expired", args._exception.message);
            using ServerConnection second = Within(acceptAgain);
            // The reconnect runs the full handshake again and subscribes anew, then connected
            // fires a second time.
            Assert.IsType<StompSubscribeFrame>(AnswerConnect(second));
            connected.Next();
            Assert.Equal(3, stack.State());
        }
    }
}
