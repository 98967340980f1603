/*
 * Runs the app's whole start through StartedGame, from MainActivity to the lobby, against a
 * GameServer on a free local port. Each test waits with StartedGame.WaitUntil for named nodes or
 * English localized texts (Text) to appear, taps buttons, then asserts what is shown, what the
 * server received or what the device stored. When a test needs another server answer,
 * LegacyApiProxy sits between the game and the GameServer: it forwards every call and rewrites
 * only Authenticate and the mobile config. Opened records the pages the app opens. The TaskUtils
 * collection keeps xUnit from running these tests in parallel with the others in that collection.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using Android.App;
using Evtero.Threading;
using Stubs.Servers;
using Xunit;

namespace Tests.Start
{
    using Task = System.Threading.Tasks.Task;
    using Text = global::lorvinor.text.generated.LocalizedText_en;

    /// <summary>
    /// The start as the container joins it, from MainActivity to the lobby, against the game
    /// servers' stand-in on a port of its own (StartedGame).
    /// </summary>
    [Collection("TaskUtils")]
    public class StartToLobbyTests
    {
        /// <summary>
        /// The tests treat this node as the lobby's table list: seeing it means the start has
        /// reached the lobby.
        /// </summary>
        private const string LobbyTable = "sceneTableItem16x9";

        [Fact]
        public void NewPlayerGetsTheLoginScreenAndTheGuestButtonReachesTheLobby()
        {
            // No user id is passed here, unlike the other tests that give 1001.
            using var game = new StartedGame();
            StartedGame.WaitUntil(() => game.Shows(StartedGame.LoginScreen), "the login screen", game.Game);
            Assert.True(game.Shows("btnConnect"));

            // Tapping the login screen's own node is the guest action this test relies on.
            game.Tap(StartedGame.LoginScreen);

            StartedGame.WaitUntil(() => game.Shows(LobbyTable), "the lobby's tables", game.Game);
            Assert.False(game.Shows(StartedGame.LoginScreen));
            // The player the server made is now the device's user.
            Assert.Contains(game.Server.State.Players, p => p.Id == StartedGame.StoredUserId());
        }

        [Fact]
        public void StoredUserIsLoggedInWithoutTheLoginScreen()
        {
            var requests = new ConcurrentQueue<string>();
            // Log receives each request the server handles, so later asserts can search the logged
            // paths and queries.
            using var server = new GameServer(GameServer.FreePort(), null) { Log = requests.Enqueue };
            server.Start();
            using var game = new StartedGame(1001, server: server);
            bool loginScreenSeen = false;
            // The login-screen check runs on every poll, and |= keeps it true once seen. So even a
            // brief appearance of the login screen before the lobby fails the test.
            StartedGame.WaitUntil(() =>
            {
                loginScreenSeen |= game.Shows(StartedGame.LoginScreen);
                return game.Shows(LobbyTable);
            }, "the lobby's tables", game.Game);

            Assert.False(loginScreenSeen);
            // The ampersands on both sides match the whole parameter. A userId of 10010 would not
            // match.
            Assert.Contains(requests, r => r.Contains("/api/Authenticate?") && r.Contains("&userId=1001&"));
        }

        [Fact]
        public void BannedPlayerGetsTheBannedPopupAndIsSignedOut()
        {
            using var server = new GameServer(GameServer.FreePort(), null);
            server.Start();
            // The proxy discards the server's Authenticate answer and returns HTTP 400 with Code
            // 405 instead.
            using var proxy = new LegacyApiProxy(server, authenticate => Reply(400, new JsonObject { ["Code"] = 405, ["Message"] = "The user is banned" }));
            using var game = new StartedGame(1001, server: server, url: proxy.BaseUrl);
            StartedGame.WaitUntil(() => game.ShowsText(Text.userBannedPopupTitle), "the banned popup", game.Game);
            Assert.True(game.ShowsText(Text.userBannedPopupDescription));
            // The login signed the player out before telling him.
            Assert.Equal(0, StartedGame.StoredUserId());
            Assert.False(game.Shows(LobbyTable));

            // Its button leads back to the login screen, with no reconnect popup.
            game.Tap("btn1");
            StartedGame.WaitUntil(() => !game.ShowsText(Text.userBannedPopupTitle) && game.Shows(StartedGame.LoginScreen), "the login screen", game.Game);
            // The pause gives a late reconnect popup time to appear before its absence is
            // asserted.
            Thread.Sleep(1000);
            Assert.False(game.ShowsText(Text.networkErrorDefaultTitle));
        }

        [Fact]
        public void ForcedUpdateStopsTheStartAtItsPopup()
        {
            using var server = new GameServer(GameServer.FreePort(), null);
            server.Start();
            // Authenticate's answer is kept but its VersionStatus is set to 2. The optional-update
            // test uses 1.
            using var proxy = new LegacyApiProxy(server, authenticate => WithVersionStatus(authenticate, 2));
            using var game = new StartedGame(1001, server: server, url: proxy.BaseUrl);
            StartedGame.WaitUntil(() => game.ShowsText(Text.forceUpdatePopupHeader), "the update popup", game.Game);
            Assert.True(game.ShowsText(Text.forceUpdatePopupMessage));
            // The pause lets a start that wrongly went on reach the lobby before the check.
            Thread.Sleep(1000);
            Assert.False(game.Shows(LobbyTable));

            // Its button opens the store, and the popup stays with its texts.
            var opened = new Opened();
            // The monitor goes on the game's own Instrumentation. It is removed in finally so it
            // cannot record page starts from later tests.
            game.Instrumentation.AddMonitor(opened);
            try
            {
                game.Tap("btn1");
                StartedGame.WaitUntil(() => !opened.Urls.IsEmpty, "the store page", game.Game);
                // After the store opens, the popup must show its message again and the lobby must
                // not appear.
                StartedGame.WaitUntil(() => game.ShowsText(Text.forceUpdatePopupMessage), "the update popup again", game.Game);
                Assert.False(game.Shows(LobbyTable));
            }
            finally
            {
                game.Instrumentation.RemoveMonitor(opened);
            }
        }

        [Fact]
        public void OptionalUpdateCanBeLeftForTheLobby()
        {
            using var server = new GameServer(GameServer.FreePort(), null);
            server.Start();
            using var proxy = new LegacyApiProxy(server, authenticate => WithVersionStatus(authenticate, 1));
            using var game = new StartedGame(1001, server: server, url: proxy.BaseUrl);
            StartedGame.WaitUntil(() => game.ShowsText(Text.optionalUpdatePopupHeader), "the update popup", game.Game);
            Assert.False(game.Shows(LobbyTable));

            // The second button leaves the update for later.
            game.Tap("btn2");

            StartedGame.WaitUntil(() => game.Shows(LobbyTable), "the lobby's tables", game.Game);
        }

        [Fact]
        public void UnreachableServerShowsTheReconnectPopup()
        {
            // Nothing listens on the chosen server's port.
            using var game = new StartedGame(url: "http://127.0.0.1:" + GameServer.FreePort() + "/");
            // With nothing listening on the port, the reconnect popup appears and the login screen
            // never does.
            StartedGame.WaitUntil(() => game.ShowsText(Text.networkErrorDefaultTitle), "the reconnect popup", game.Game);
            Assert.True(game.ShowsText(Text.networkErrorDefaultMessage));
            Assert.False(game.Shows(StartedGame.LoginScreen));
        }

        [Fact]
        public void BackInTheLobbyAsksBeforeLeavingAndNoStays()
        {
            using var game = new StartedGame(1001);
            StartedGame.WaitUntil(() => game.Shows(LobbyTable), "the lobby's tables", game.Game);

            // The first Back is answered with btn2 and the activity must not finish. The second is
            // answered with btn1 and it must.
            game.Back();
            StartedGame.WaitUntil(() => game.ShowsText(Text.exitGamePopupMessage), "the exit popup", game.Game);
            game.Tap("btn2");
            StartedGame.WaitUntil(() => !game.ShowsText(Text.exitGamePopupMessage), "the exit popup to close", game.Game);
            Assert.False(game.Activity.IsFinishing);
            Assert.True(game.Shows(LobbyTable));

            game.Back();
            StartedGame.WaitUntil(() => game.ShowsText(Text.exitGamePopupMessage), "the exit popup again", game.Game);
            game.Tap("btn1");
            StartedGame.WaitUntil(() => game.Activity.IsFinishing, "the activity to finish", game.Game);
        }

        [Fact]
        public void LinkOpenedWhileTheGameRunsReachesTheRootController()
        {
            var requests = new ConcurrentQueue<string>();
            using var server = new GameServer(GameServer.FreePort(), null) { Log = requests.Enqueue };
            server.Start();
            using var game = new StartedGame(1001, server: server);
            StartedGame.WaitUntil(() => game.Shows(LobbyTable), "the lobby's tables", game.Game);
            // A view intent carrying a custom-scheme link with a coupon token is delivered to the
            // running activity on the main thread.
            var intent = new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse("velvadex://freechips?pid=mail&c=spring&coupon_token=T1"));
            ((IMarshaller)game.Game.Platform.MainThreadEnvironment).Marshal(() => new Instrumentation().CallActivityOnNewIntent(game.Activity, intent));

            // The link's coupon is kept for the session (and collected by the lobby if its popups were not done yet when the
            // link came) and its action claimed from the server.
            var session = game.Resolve<global::lorvinor.data.providers.SessionDataProvider>();
            StartedGame.WaitUntil(() => session.deeplinkCouponToken == "T1" || requests.Any(r => r.Contains("/coupons/collect?")), "the link's coupon", game.Game);
            // The link's action must also reach the server as a ClaimSpecialAction call.
            StartedGame.WaitUntil(() => requests.Any(r => r.Contains("/api/ClaimSpecialAction")), "the link's action", game.Game);
        }

        [Fact]
        public void SupportButtonOfTheMenuOpensTheSupportPage() => WithPagesOpened(urls =>
        {
            // The whole game runs inside WithPagesOpened, so the support page the menu opens is
            // recorded.
            using var game = new StartedGame(1001);
            StartedGame.WaitUntil(() => game.Shows(LobbyTable), "the lobby's tables", game.Game);
            game.Tap("btnMenu");
            game.Tap("btnSupport");

            StartedGame.WaitUntil(() => !urls.IsEmpty, "a page to open", game.Game);
            // The config's template filled with the player.
            Assert.Contains(game.Server.ServiceUrl("support") + "page?userId=1001", urls);
        });

        /// <summary>Runs the try, hearing the pages the app opens meanwhile.</summary>
        internal static void WithPagesOpened(Action<ConcurrentQueue<string>> run)
        {
            // A fresh Instrumentation is used to register the monitor for the length of run.
            var opened = new Opened();
            var instrumentation = new Instrumentation();
            instrumentation.AddMonitor(opened);
            try
            {
                run(opened.Urls);
            }
            finally
            {
                // The monitor is removed even when run throws, so later tests do not fill this
                // queue.
                instrumentation.RemoveMonitor(opened);
            }
        }

        /// <summary>The pages the app opens.</summary>
        private sealed class Opened : Instrumentation.ActivityMonitor
        {
            /// <summary>
            /// The monitor fills the queue while the polling test thread reads it, so a concurrent
            /// queue is used.
            /// </summary>
            public ConcurrentQueue<string> Urls { get; } = new ConcurrentQueue<string>();

            public override Instrumentation.ActivityResult OnStartActivity(Android.Content.Intent intent)
            {
                // Only view intents with data are recorded. Other activity starts are ignored.
                if (intent.Action == Android.Content.Intent.ActionView && intent.DataString != null)
                {
                    Urls.Enqueue(intent.DataString);
                }
                // Returning null does not intercept the start, so the activity launches as usual.
                return null;
            }
        }

        private static (int, string) Reply(int status, JsonNode body)
        {
            // Builds a canned reply: an HTTP status and the JSON body as a string.
            return (status, body.ToJsonString());
        }

        private static (int, string) WithVersionStatus((int Status, string Body) authenticate, int versionStatus)
        {
            // Parses the real Authenticate body and sets Auth.VersionStatus, keeping the status. A
            // body without Auth throws here.
            var player = (JsonObject)JsonNode.Parse(authenticate.Body);
            player["Auth"]["VersionStatus"] = versionStatus;
            return (authenticate.Status, player.ToJsonString());
        }

        /// <summary>
        /// A loopback server in front of the stand-in: every call goes on to the stand-in; the
        /// config it passes on names this proxy as the game API (ServerEndpoint), and
        /// Authenticate's answer is the one the test makes of the stand-in's.
        /// </summary>
        private sealed class LegacyApiProxy : IDisposable
        {
            /// <summary>
            /// One HttpClient is shared by every proxy. Dispose leaves it open.
            /// </summary>
            private static readonly HttpClient Client = new HttpClient();
            private readonly GameServer _standIn;
            private readonly Func<(int Status, string Body), (int Status, string Body)> _authenticate;
            private readonly Tests.Infra.LoopbackServer _server;

            public LegacyApiProxy(GameServer standIn, Func<(int Status, string Body), (int Status, string Body)> authenticate)
            {
                _standIn = standIn;
                _authenticate = authenticate;
                // The loopback server calls Forward for each request it receives. Its Url is the
                // proxy's BaseUrl.
                _server = new Tests.Infra.LoopbackServer(Forward);
            }

            public string BaseUrl => _server.Url;

            private (int, string) Forward(Tests.Infra.Received request)
            {
                // The request is sent on with the same method and path. The path loses its leading
                // slash before it is joined to the GameServer's BaseUrl.
                var forwarded = new HttpRequestMessage(new HttpMethod(request.Method), _standIn.BaseUrl + request.PathAndQuery.TrimStart('/'));
                // A body is copied only when there is one. Its content type falls back to JSON
                // when the request had none.
                if (request.Body.Length > 0)
                {
                    forwarded.Content = new StringContent(request.Body, Encoding.UTF8);
                    forwarded.Content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(request.ContentType ?? "application/json");
                }
                foreach (string header in request.Headers.AllKeys)
                {
                    // Content-Type already sits on the content above. Host, Content-Length and
                    // Connection are left for HttpClient to set for the new connection.
                    if (header != "Host" && header != "Content-Length" && header != "Content-Type" && header != "Connection")
                    {
                        forwarded.Headers.TryAddWithoutValidation(header, request.Headers[header]);
                    }
                }
                // Send is synchronous, so Forward blocks until the GameServer answers.
                HttpResponseMessage answer = Client.Send(forwarded);
                (int Status, string Body) reply = ((int)answer.StatusCode, new StreamReader(answer.Content.ReadAsStream()).ReadToEnd());
                // The query is cut off so only the path's end decides which reply is rewritten.
                string path = request.PathAndQuery.Split('?')[0];
                if (path.EndsWith("/Authenticate", StringComparison.Ordinal))
                {
                    reply = _authenticate(reply);
                }
                else if (path.EndsWith("/mobile/config.json", StringComparison.Ordinal))
                {
                    // The game API is this proxy; the other services stay the stand-in's.
                    var entries = (JsonArray)JsonNode.Parse(reply.Body);
                    // The config is an array of key/value objects. Only the ServerEndpoint entry
                    // is changed, to this proxy's URL followed by "api/", so game API calls pass
                    // through Forward.
                    foreach (JsonNode entry in entries)
                    {
                        if ((string)entry["key"] == "ServerEndpoint")
                        {
                            entry["value"] = BaseUrl + "api/";
                        }
                    }
                    reply = (reply.Status, entries.ToJsonString());
                }
                return reply;
            }

            /// <summary>
            /// Stops only the loopback server. The shared client stays open.
            /// </summary>
            public void Dispose() => _server.Dispose();
        }
    }
}
