using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using Android.App;
using Autofac;
using Evtero.Threading;
using Stubs.Servers;
using VelvaDex.Android;
using Xunit;

namespace Tests.Start
{
    using Task = System.Threading.Tasks.Task;
    using TaskUtils = global::evtero.ext.TaskUtils;
    using Text = global::lorvinor.text.generated.LocalizedText_en;

    /// <summary>
    /// The start as the container joins it, from MainActivity to the lobby, against the game
    /// servers' stand-in on a port of its own: the configuration stored as chosen points the game at
    /// it. AppsFlyer's stand-in never answers with conversion data, so each test tells the device
    /// info that AppsFlyer is ready, as its answer would, instead of waiting out its 15 s.
    /// </summary>
    [Collection("TaskUtils")]
    public class StartToLobbyTests
    {
        private const string LoginScreen = "btnPlayAsGuest";
        private const string LobbyTable = "sceneTableItem16x9";

        private static global::lorvinor.storage.CsStorage Storage()
        {
            return new global::lorvinor.storage.CsStorage(new global::lorvinor.data.providers.UserDataProvider(new global::lorvinor.events.EventDispatcher()));
        }

        /// <summary>
        /// Points the game at the stand-in (or forgets the choice) and sets the device's stored
        /// user (0 for none).
        /// </summary>
        private static void Store(string baseUrl, double userId)
        {
            var storage = Storage();
            global::lorvinor.storage.StorageMode exact = global::lorvinor.storage.StorageMode.ExactKey;
            if (baseUrl == null)
            {
                storage.remove(global::lorvinor.dynamicconfig.DynamicConfigWrapper.SELECTED_CONFIG_URL, exact);
                storage.remove(global::lorvinor.dynamicconfig.DynamicConfigWrapper.SELECTED_CONFIG_NAME, exact);
                storage.remove(global::lorvinor.dynamicconfig.DynamicConfigWrapper.SELECTED_CONFIG_VISUAL_NAME, exact);
            }
            else
            {
                storage.save(global::lorvinor.dynamicconfig.DynamicConfigWrapper.SELECTED_CONFIG_URL, baseUrl + "mobile/config.json", exact);
                storage.save(global::lorvinor.dynamicconfig.DynamicConfigWrapper.SELECTED_CONFIG_NAME, "test", exact);
                storage.save(global::lorvinor.dynamicconfig.DynamicConfigWrapper.SELECTED_CONFIG_VISUAL_NAME, "Test", exact);
            }
            storage.save(global::lorvinor.authentication.helpers.LoginHelper.USER_ID_KEY, userId, exact);
        }

        private static double StoredUserId()
        {
            object stored = Storage().get(global::lorvinor.authentication.helpers.LoginHelper.USER_ID_KEY, global::lorvinor.storage.StorageMode.ExactKey);
            return stored == null ? 0 : global::haxe.lang.Runtime.toDouble(stored);
        }

        /// <summary>
        /// Starts the game against the stand-in with the stored user, runs the job on it, then
        /// closes the activity and forgets the choice of server and the user.
        /// </summary>
        internal static void Started(string baseUrl, double storedUserId, Action<MainActivity, lorvinor.PokerFriendsGame> job)
        {
            Store(baseUrl, storedUserId);
            var instrumentation = new Instrumentation();
            var activity = new MainActivity();
            instrumentation.CallActivityOnCreate(activity, null);
            try
            {
                instrumentation.CallActivityOnResume(activity);
                var game = Assert.IsType<lorvinor.PokerFriendsGame>(activity.Game);
                WaitUntil(() => game.get_bootstrapper().get_container() != null, "the container", game);
                var deviceInfo = game.get_bootstrapper().get_container().Resolve<Poker.Mobile.Infra.Device.IDeviceInfo>();
                ((IMarshaller)game.Platform.GameThreadEnvironment).Marshal(() => deviceInfo.AppsFlyerReady = true);
                job(activity, game);
            }
            finally
            {
                instrumentation.CallActivityOnPause(activity);
                instrumentation.CallActivityOnStop(activity);
                instrumentation.CallActivityOnDestroy(activity);
                TaskUtils.initialize(null, null);
                Store(null, 0);
            }
        }

        internal static void WaitUntil(Func<bool> condition, string what, lorvinor.PokerFriendsGame game)
        {
            DateTime deadline = DateTime.UtcNow + TimeSpan.FromSeconds(30);
            while (!condition())
            {
                if (DateTime.UtcNow > deadline)
                {
                    string scene = game == null ? "" : string.Join(", ", game.ListVisibleNodes().Where(n => !n.StartsWith("generic") && !n.StartsWith("snd")));
                    Assert.Fail("timed out waiting for " + what + "; the scene: " + scene);
                }
                Thread.Sleep(50);
            }
        }

        internal static bool Shows(lorvinor.PokerFriendsGame game, string node)
        {
            return game.ListVisibleNodes().Any(n => n == node || n.StartsWith(node + ":", StringComparison.Ordinal));
        }

        private static bool ShowsText(lorvinor.PokerFriendsGame game, string text)
        {
            return game.ListVisibleNodes().Any(n => n.EndsWith(": " + text, StringComparison.OrdinalIgnoreCase));
        }

        private static void Tap(lorvinor.PokerFriendsGame game, string node)
        {
            Assert.True(game.Tap(node), "nothing visible takes a tap as " + node);
        }

        [Fact]
        public void NewPlayerGetsTheLoginScreenAndTheGuestButtonReachesTheLobby()
        {
            using var server = new GameServer(GameServer.FreePort(), null);
            server.Start();
            Started(server.BaseUrl, 0, (activity, game) =>
            {
                WaitUntil(() => Shows(game, LoginScreen), "the login screen", game);
                Assert.True(Shows(game, "btnConnect"));

                Tap(game, LoginScreen);

                WaitUntil(() => Shows(game, LobbyTable), "the lobby's tables", game);
                Assert.False(Shows(game, LoginScreen));
                // The player the server made is now the device's user.
                Assert.Contains(server.State.Players, p => p.Id == StoredUserId());
            });
        }

        [Fact]
        public void StoredUserIsLoggedInWithoutTheLoginScreen()
        {
            var requests = new ConcurrentQueue<string>();
            using var server = new GameServer(GameServer.FreePort(), null) { Log = requests.Enqueue };
            server.Start();
            Started(server.BaseUrl, 1001, (activity, game) =>
            {
                bool loginScreenSeen = false;
                WaitUntil(() =>
                {
                    loginScreenSeen |= Shows(game, LoginScreen);
                    return Shows(game, LobbyTable);
                }, "the lobby's tables", game);

                Assert.False(loginScreenSeen);
                Assert.Contains(requests, r => r.Contains("/api/Authenticate?") && r.Contains("&userId=1001&"));
            });
        }

        [Fact]
        public void BannedPlayerGetsTheBannedPopupAndIsSignedOut()
        {
            using var server = new GameServer(GameServer.FreePort(), null);
            server.Start();
            using var proxy = new LegacyApiProxy(server, authenticate => Reply(400, new JsonObject { ["Code"] = 405, ["Message"] = "The user is banned" }));
            Started(proxy.BaseUrl, 1001, (activity, game) =>
            {
                WaitUntil(() => ShowsText(game, Text.userBannedPopupTitle), "the banned popup", game);
                Assert.True(ShowsText(game, Text.userBannedPopupDescription));
                // The login signed the player out before telling him.
                Assert.Equal(0, StoredUserId());
                Assert.False(Shows(game, LobbyTable));
            });
        }

        [Fact]
        public void ForcedUpdateStopsTheStartAtItsPopup()
        {
            using var server = new GameServer(GameServer.FreePort(), null);
            server.Start();
            using var proxy = new LegacyApiProxy(server, authenticate => WithVersionStatus(authenticate, 2));
            Started(proxy.BaseUrl, 1001, (activity, game) =>
            {
                WaitUntil(() => ShowsText(game, Text.forceUpdatePopupHeader), "the update popup", game);
                Assert.True(ShowsText(game, Text.forceUpdatePopupMessage));
                Thread.Sleep(1000);
                Assert.False(Shows(game, LobbyTable));
            });
        }

        [Fact]
        public void OptionalUpdateCanBeLeftForTheLobby()
        {
            using var server = new GameServer(GameServer.FreePort(), null);
            server.Start();
            using var proxy = new LegacyApiProxy(server, authenticate => WithVersionStatus(authenticate, 1));
            Started(proxy.BaseUrl, 1001, (activity, game) =>
            {
                WaitUntil(() => ShowsText(game, Text.optionalUpdatePopupHeader), "the update popup", game);
                Assert.False(Shows(game, LobbyTable));

                // The second button leaves the update for later.
                Tap(game, "btn2");

                WaitUntil(() => Shows(game, LobbyTable), "the lobby's tables", game);
            });
        }

        [Fact]
        public void UnreachableServerShowsTheReconnectPopup()
        {
            // Nothing listens on the chosen server's port.
            Started("http://127.0.0.1:" + GameServer.FreePort() + "/", 0, (activity, game) =>
            {
                WaitUntil(() => ShowsText(game, Text.networkErrorDefaultTitle), "the reconnect popup", game);
                Assert.True(ShowsText(game, Text.networkErrorDefaultMessage));
                Assert.False(Shows(game, LoginScreen));
            });
        }

        [Fact]
        public void BackInTheLobbyAsksBeforeLeavingAndNoStays()
        {
            using var server = new GameServer(GameServer.FreePort(), null);
            server.Start();
            Started(server.BaseUrl, 1001, (activity, game) =>
            {
                WaitUntil(() => Shows(game, LobbyTable), "the lobby's tables", game);
                Action back = () => ((IMarshaller)game.Platform.MainThreadEnvironment).Marshal(activity.OnBackPressed);

                back();
                WaitUntil(() => ShowsText(game, Text.exitGamePopupMessage), "the exit popup", game);
                Tap(game, "btn2");
                WaitUntil(() => !ShowsText(game, Text.exitGamePopupMessage), "the exit popup to close", game);
                Assert.False(activity.IsFinishing);
                Assert.True(Shows(game, LobbyTable));

                back();
                WaitUntil(() => ShowsText(game, Text.exitGamePopupMessage), "the exit popup again", game);
                Tap(game, "btn1");
                WaitUntil(() => activity.IsFinishing, "the activity to finish", game);
            });
        }

        [Fact]
        public void LinkOpenedWhileTheGameRunsReachesTheRootController()
        {
            var requests = new ConcurrentQueue<string>();
            using var server = new GameServer(GameServer.FreePort(), null) { Log = requests.Enqueue };
            server.Start();
            Started(server.BaseUrl, 1001, (activity, game) =>
            {
                WaitUntil(() => Shows(game, LobbyTable), "the lobby's tables", game);
                var intent = new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse("velvadex://freechips?pid=mail&c=spring&coupon_token=T1"));
                ((IMarshaller)game.Platform.MainThreadEnvironment).Marshal(() => new Instrumentation().CallActivityOnNewIntent(activity, intent));

                // The link's coupon is kept for the session and its action claimed from the server.
                var session = game.get_bootstrapper().get_container().Resolve<global::lorvinor.data.providers.SessionDataProvider>();
                WaitUntil(() => session.deeplinkCouponToken == "T1", "the link's coupon", game);
                WaitUntil(() => requests.Any(r => r.Contains("/api/ClaimSpecialAction")), "the link's action", game);
            });
        }

        [Fact]
        public void SupportButtonOfTheMenuOpensTheSupportPage()
        {
            // The stand-in's config names no support page; this one does.
            string data = Path.Combine(Path.GetTempPath(), "support-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            File.WriteAllText(Path.Combine(data, "config.json"), "{\"SupportPageLinkTemplate\": \"http://127.0.0.1/support\"}");
            using var server = new GameServer(GameServer.FreePort(), data);
            server.Start();
            var opened = new Opened();
            var instrumentation = new Instrumentation();
            instrumentation.AddMonitor(opened);
            try
            {
                Started(server.BaseUrl, 1001, (activity, game) =>
                {
                    WaitUntil(() => Shows(game, LobbyTable), "the lobby's tables", game);
                    Tap(game, "btnMenu");
                    WaitUntil(() => Shows(game, "btnSupport"), "the menu", game);
                    Tap(game, "btnSupport");

                    WaitUntil(() => !opened.Urls.IsEmpty, "a page to open", game);
                    Assert.Contains("http://127.0.0.1/support", opened.Urls);
                });
            }
            finally
            {
                instrumentation.RemoveMonitor(opened);
                Directory.Delete(data, true);
            }
        }

        /// <summary>The pages the app opens.</summary>
        private sealed class Opened : Instrumentation.ActivityMonitor
        {
            public ConcurrentQueue<string> Urls { get; } = new ConcurrentQueue<string>();

            public override Instrumentation.ActivityResult OnStartActivity(Android.Content.Intent intent)
            {
                if (intent.Action == Android.Content.Intent.ActionView && intent.DataString != null)
                {
                    Urls.Enqueue(intent.DataString);
                }
                return null;
            }
        }

        private static (int, string) Reply(int status, JsonNode body)
        {
            return (status, body.ToJsonString());
        }

        private static (int, string) WithVersionStatus((int Status, string Body) authenticate, int versionStatus)
        {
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
            private static readonly HttpClient Client = new HttpClient();
            private readonly HttpListener _listener = new HttpListener();
            private readonly GameServer _standIn;
            private readonly Func<(int Status, string Body), (int Status, string Body)> _authenticate;

            public LegacyApiProxy(GameServer standIn, Func<(int Status, string Body), (int Status, string Body)> authenticate)
            {
                _standIn = standIn;
                _authenticate = authenticate;
                BaseUrl = "http://127.0.0.1:" + GameServer.FreePort() + "/";
                _listener.Prefixes.Add(BaseUrl);
                _listener.Start();
                Task.Run(Serve);
            }

            public string BaseUrl { get; }

            private async Task Serve()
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
                    try
                    {
                        HttpListenerRequest request = context.Request;
                        var forwarded = new HttpRequestMessage(new HttpMethod(request.HttpMethod), _standIn.BaseUrl + request.Url.PathAndQuery.TrimStart('/'));
                        string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                        if (body.Length > 0)
                        {
                            forwarded.Content = new StringContent(body, Encoding.UTF8);
                            forwarded.Content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(request.ContentType ?? "application/json");
                        }
                        foreach (string header in request.Headers.AllKeys)
                        {
                            if (header != "Host" && header != "Content-Length" && header != "Content-Type" && header != "Connection")
                            {
                                forwarded.Headers.TryAddWithoutValidation(header, request.Headers[header]);
                            }
                        }
                        HttpResponseMessage answer = await Client.SendAsync(forwarded);
                        (int Status, string Body) reply = ((int)answer.StatusCode, await answer.Content.ReadAsStringAsync());
                        if (request.Url.AbsolutePath.EndsWith("/Authenticate", StringComparison.Ordinal))
                        {
                            reply = _authenticate(reply);
                        }
                        else if (request.Url.AbsolutePath.EndsWith("/mobile/config.json", StringComparison.Ordinal))
                        {
                            // The game API is this proxy; the other services stay the stand-in's.
                            var entries = (JsonArray)JsonNode.Parse(reply.Body);
                            foreach (JsonNode entry in entries)
                            {
                                if ((string)entry["key"] == "ServerEndpoint")
                                {
                                    entry["value"] = BaseUrl + "api/";
                                }
                            }
                            reply = (reply.Status, entries.ToJsonString());
                        }
                        byte[] bytes = Encoding.UTF8.GetBytes(reply.Body);
                        context.Response.StatusCode = reply.Status;
                        context.Response.ContentType = "application/json; charset=utf-8";
                        context.Response.ContentLength64 = bytes.Length;
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                    catch (Exception)
                    {
                        context.Response.Abort();
                    }
                }
            }

            public void Dispose()
            {
                _listener.Close();
            }
        }
    }
}
