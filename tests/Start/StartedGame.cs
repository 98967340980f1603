using System;
using System.IO;
using System.Linq;
using Android.App;
using Autofac;
using Evtero.Threading;
using Stubs.Servers;
using VelvaDex.Android;
using Xunit;

namespace Tests.Start
{
    using TaskUtils = global::evtero.ext.TaskUtils;
    using CsStorage = global::lorvinor.storage.CsStorage;
    using DynamicConfigWrapper = global::lorvinor.dynamicconfig.DynamicConfigWrapper;
    using StorageMode = global::lorvinor.storage.StorageMode;
    using LoginHelper = global::lorvinor.authentication.helpers.LoginHelper;

    /// <summary>
    /// The game as Android starts it (MainActivity), against the game servers' stand-in on a free
    /// port: the configuration stored as chosen points the game at it and the device's stored user
    /// is the one given (0: none, the login screen). AppsFlyer's stand-in never answers with
    /// conversion data, so the device info is told that AppsFlyer is ready, as its answer would,
    /// instead of waiting out its 15 s. At the end the activity is closed, TaskUtils let go, and the
    /// choice of server and the user forgotten. Every test class that starts it is in the
    /// "TaskUtils" collection, so that no two run at once.
    /// </summary>
    internal class StartedGame : IDisposable
    {
        public const string LoginScreen = "btnPlayAsGuest";
        public readonly GameServer Server;
        public readonly Instrumentation Instrumentation = new Instrumentation();
        public readonly MainActivity Activity = new MainActivity();
        public readonly lorvinor.PokerFriendsGame Game;
        public readonly IContainer Container;
        /// <summary>Where Resolve resolves: the game's container, or a scope of it a test made.</summary>
        public ILifetimeScope Scope;
        private readonly bool _ownServer;

        /// <summary>
        /// The stand-in is the one given (the caller's to dispose) or one of the game's own, whose
        /// config.json (entries that replace the stand-in's own), popups.json and friendRequests.json
        /// are those given ({base} its URL). The game reads its config at the URL given (a proxy, or nothing), else
        /// at the stand-in.
        /// </summary>
        public StartedGame(double userId = 0, string config = null, string popups = null, GameServer server = null, string url = null, string friendRequests = null)
        {
            _ownServer = server == null && url == null;
            if (_ownServer)
            {
                int port = GameServer.FreePort();
                string data = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(data);
                foreach ((string file, string text) in new[] { ("config.json", config), ("popups.json", popups), ("friendRequests.json", friendRequests) }.Where(f => f.Item2 != null))
                {
                    File.WriteAllText(Path.Combine(data, file), text.Replace("{base}", "http://127.0.0.1:" + port + "/"));
                }
                server = new GameServer(port, data);
                server.Start();
            }
            Server = server;
            Store(url ?? Server.BaseUrl, userId);
            Instrumentation.CallActivityOnCreate(Activity, null);
            try
            {
                Instrumentation.CallActivityOnResume(Activity);
                Game = Assert.IsType<lorvinor.PokerFriendsGame>(Activity.Game);
                WaitUntil(() => Game.get_bootstrapper().get_container() != null, "the container", Game);
                Scope = Container = Game.get_bootstrapper().get_container();
                var deviceInfo = Container.Resolve<Poker.Mobile.Infra.Device.IDeviceInfo>();
                OnGame(() => deviceInfo.AppsFlyerReady = true);
            }
            catch
            {
                Close();
                throw;
            }
        }

        private static CsStorage Storage() => new CsStorage(new global::lorvinor.data.providers.UserDataProvider(new global::lorvinor.events.EventDispatcher()));

        /// <summary>Points the game at the config under the URL (or forgets the choice) and sets the device's stored user (0 for none).</summary>
        private static void Store(string baseUrl, double userId)
        {
            CsStorage storage = Storage();
            foreach ((string key, string value) in new[] { (DynamicConfigWrapper.SELECTED_CONFIG_URL, baseUrl + "mobile/config.json"), (DynamicConfigWrapper.SELECTED_CONFIG_NAME, "test"), (DynamicConfigWrapper.SELECTED_CONFIG_VISUAL_NAME, "Test") })
            {
                if (baseUrl == null)
                {
                    storage.remove(key, StorageMode.ExactKey);
                }
                else
                {
                    storage.save(key, value, StorageMode.ExactKey);
                }
            }
            storage.save(LoginHelper.USER_ID_KEY, userId, StorageMode.ExactKey);
        }

        public static double StoredUserId()
        {
            object stored = Storage().get(LoginHelper.USER_ID_KEY, StorageMode.ExactKey);
            return stored == null ? 0 : global::haxe.lang.Runtime.toDouble(stored);
        }

        /// <summary>The guest's tap on the login screen (a stored user goes on by himself) up to the lobby's tables and league panel.</summary>
        public void EnterLobby()
        {
            bool tapped = false;
            WaitUntil(() =>
            {
                tapped = tapped || Game.Tap(LoginScreen);
                return Shows("tableItem") && Shows("txtPlace");
            }, "the lobby's tables and league panel", Game);
        }

        /// <summary>The stand-in's player the guest is (the one not standing in).</summary>
        public Player Player
        {
            get
            {
                lock (Server.State.Lock)
                {
                    return Server.State.Players.Single(p => !p.IsStandIn);
                }
            }
        }

        public bool Shows(string id) => Game.ListVisibleNodes().Any(n => n == id || n.StartsWith(id + ": ", StringComparison.Ordinal));

        /// <summary>Whether the table offers the player his moves: its action buttons show, FOLD among them.</summary>
        public bool OffersHisMoves()
        {
            var nodes = Game.ListVisibleNodes().ToList();
            int buttons = nodes.IndexOf("btn0");
            return buttons >= 0 && nodes.Skip(buttons).Take(3).Contains("btnName: FOLD");
        }

        public bool ShowsText(string text) => Game.ListVisibleNodes().Any(n => n.EndsWith(": " + text, StringComparison.OrdinalIgnoreCase));

        /// <summary>The texts of the visible nodes with the id, depth first, once one shows.</summary>
        public string[] Texts(string id)
        {
            string[] texts = null;
            WaitUntil(() => (texts = Texts(id, null)).Length > 0, id, Game);
            return texts;
        }

        /// <summary>The texts of the visible nodes with the id, depth first, within the visible nodes with the id given (the whole scene for null), as they are now.</summary>
        public string[] Texts(string id, string within)
        {
            var texts = new System.Collections.Generic.List<string>();
            void Walk(global::Evtero.Scene.V3.AbstractNode node, bool inside)
            {
                foreach (global::Evtero.Scene.V3.AbstractNode child in node.Children.Where(c => c.Visible).ToList())
                {
                    if (inside && child.Id == id && child is global::Evtero.Scene.V3.AbstractTextRendererNode text && text.FormattedTextLine.Text != null)
                    {
                        texts.Add(text.FormattedTextLine.Text);
                    }
                    Walk(child, inside || child.Id == within);
                }
            }
            OnGame(() => Walk(Game.RootNode, within == null));
            return texts.ToArray();
        }

        public string Text(string id) => Texts(id)[0];

        public void Tap(string id) => WaitUntil(() => Game.Tap(id), "a tap on " + id, Game);

        public T Resolve<T>()
        {
            T resolved = default(T);
            OnGame(() => resolved = Scope.Resolve<T>());
            return resolved;
        }

        /// <summary>The first running controller of the type under the game's root controller.</summary>
        public T Find<T>() where T : class
        {
            T found = null;
            void Walk(global::sydenor.common.controllers.infra.ControllerBase controller)
            {
                for (int i = 0; found == null && controller._controllers != null && i < controller._controllers.length; i++)
                {
                    var child = (global::sydenor.common.controllers.infra.ControllerBase)controller._controllers[i];
                    found = child as T;
                    Walk(child);
                }
            }
            OnGame(() => Walk(Game._rootController));
            return found;
        }

        /// <summary>Runs the action on the game thread and waits for it (what it throws, the test throws).</summary>
        public void OnGame(Action action) => ((IMarshaller)Game.Platform.GameThreadEnvironment).Marshal(action);

        /// <summary>Starts a flow on the game thread; Result waits for its end.</summary>
        public Tests.ServerComm.Captured Start<T>(Func<global::hxasync.Task<T>> start)
        {
            var captured = new Tests.ServerComm.Captured();
            OnGame(() => start().continueWith<object>(captured, null, null));
            return captured;
        }

        public static T Result<T>(Tests.ServerComm.Captured flow)
        {
            Assert.True(flow.Done.Wait(TimeSpan.FromSeconds(30)), "the flow did not end");
            var task = (global::hxasync.Task<T>)flow.Value;
            Assert.True(task.get_isSuccessed(), "the flow failed: " + task.get_error());
            return task.get_result().value;
        }

        public T Run<T>(Func<global::hxasync.Task<T>> start) => Result<T>(Start(start));

        /// <summary>Back, as the device's key gives it to the activity.</summary>
        public void Back() => ((IMarshaller)Game.Platform.MainThreadEnvironment).Marshal(Activity.OnBackPressed);

        public static void WaitUntil(Func<bool> condition, string what, Evtero.Game game = null)
        {
            DateTime deadline = DateTime.UtcNow.AddSeconds(60);
            while (!condition())
            {
                if (DateTime.UtcNow > deadline)
                {
                    Assert.Fail("timed out waiting for " + what + (game == null ? "" : "; the scene: " + string.Join(", ", game.ListVisibleNodes().Where(n => !n.StartsWith("generic") && !n.StartsWith("snd")))));
                }
                System.Threading.Thread.Sleep(20);
            }
        }

        public virtual void Dispose() => Close();

        private void Close()
        {
            Instrumentation.CallActivityOnPause(Activity);
            Instrumentation.CallActivityOnStop(Activity);
            Instrumentation.CallActivityOnDestroy(Activity);
            TaskUtils.initialize(null, null);
            Store(null, 0);
            if (_ownServer)
            {
                Server.Dispose();
                Directory.Delete(Server.DataDirectory, true);
            }
        }
    }
}
