using System;
using System.Linq;
using Android.App;
using Autofac;
using Evtero.Threading;
using VelvaDex.Android;
using Xunit;

namespace Tests.Leagues
{
    using GameServer = global::Stubs.Servers.GameServer;
    using DynamicConfigWrapper = global::lorvinor.dynamicconfig.DynamicConfigWrapper;
    using StorageMode = global::lorvinor.storage.StorageMode;
    using TaskUtils = global::evtero.ext.TaskUtils;

    /// <summary>
    /// The game as Android starts it (MainActivity), against the game servers' stand-in on a free
    /// port: the stored config selection points the game at the stand-in, the stand-in's state is
    /// prepared before the start, and a guest goes from the login screen to the lobby by the tap a
    /// player makes. The stored selection and login go when the game ends.
    /// </summary>
    internal sealed class StartedGame : IDisposable
    {
        public readonly GameServer Server;
        public readonly Instrumentation Instrumentation = new Instrumentation();
        public readonly MainActivity Activity = new MainActivity();
        public global::lorvinor.PokerFriendsGame Game;
        public IContainer Container;
        private readonly global::lorvinor.storage.CsStorage _storage = new global::lorvinor.storage.CsStorage(new global::lorvinor.data.providers.UserDataProvider(new global::lorvinor.events.EventDispatcher()));

        /// <summary>The config entries given (JSON, key to value; {base} the stand-in's URL) replace the stand-in's own.</summary>
        public StartedGame(string config = null)
        {
            string data = null;
            int port = GameServer.FreePort();
            if (config != null)
            {
                data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
                System.IO.Directory.CreateDirectory(data);
                System.IO.File.WriteAllText(System.IO.Path.Combine(data, "config.json"), config.Replace("{base}", "http://127.0.0.1:" + port + "/"));
            }
            Server = new GameServer(port, data);
            Server.Start();
            _storage.save(DynamicConfigWrapper.SELECTED_CONFIG_URL, Server.BaseUrl + "mobile/config.json", StorageMode.ExactKey);
            _storage.save(DynamicConfigWrapper.SELECTED_CONFIG_NAME, "stand-in", StorageMode.ExactKey);
            Instrumentation.CallActivityOnCreate(Activity, null);
            Instrumentation.CallActivityOnResume(Activity);
            Game = Assert.IsType<global::lorvinor.PokerFriendsGame>(Activity.Game);
            WaitUntil(() => Game.get_bootstrapper().get_container() != null, "the container");
            Container = Game.get_bootstrapper().get_container();
        }

        /// <summary>
        /// The guest's tap on the login screen (a game that kept a login from an earlier start goes
        /// on by itself); the lobby is up once its league panel shows the places.
        /// </summary>
        public void EnterLobby()
        {
            bool tapped = false;
            WaitUntil(() =>
            {
                tapped = tapped || Game.Tap("btnPlayAsGuest");
                return Texts("txtPlace").Any();
            }, "the lobby's league panel");
        }

        /// <summary>The stand-in's player the guest is (the one not standing in).</summary>
        public global::Stubs.Servers.Player Player
        {
            get
            {
                lock (Server.State.Lock)
                {
                    return Server.State.Players.Single(p => !p.IsStandIn);
                }
            }
        }

        /// <summary>The texts of the visible nodes with the id, depth first, within the first visible node with the id given (the whole scene without one).</summary>
        public string[] Texts(string id, string within = null)
        {
            var texts = new System.Collections.Generic.List<string>();
            void Walk(global::Evtero.Scene.V3.AbstractNode node, bool inside)
            {
                foreach (global::Evtero.Scene.V3.AbstractNode child in node.Children.ToList())
                {
                    if (child.Visible && (inside || within == null || child.Id == within))
                    {
                        if (child.Id == id && child is global::Evtero.Scene.V3.AbstractTextRendererNode text)
                        {
                            texts.Add(text.FormattedTextLine.Text);
                        }
                        Walk(child, true);
                    }
                    else if (child.Visible)
                    {
                        Walk(child, false);
                    }
                }
            }
            OnGame(() => Walk(Game.RootNode, false));
            return texts.ToArray();
        }

        public bool Tap(string id) => Game.Tap(id);

        public T Resolve<T>() => Container.Resolve<T>();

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

        /// <summary>Runs the action on the game thread and waits for it.</summary>
        public void OnGame(Action action)
        {
            Exception thrown = null;
            ((IMarshaller)Game.Platform.GameThreadEnvironment).Marshal(() =>
            {
                try { action(); } catch (Exception e) { thrown = e; }
            });
            Assert.Null(thrown);
        }

        public static void WaitUntil(Func<bool> condition, string what)
        {
            DateTime deadline = DateTime.UtcNow.AddSeconds(60);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < deadline, "timed out waiting for " + what);
                System.Threading.Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            Instrumentation.CallActivityOnPause(Activity);
            Instrumentation.CallActivityOnStop(Activity);
            Instrumentation.CallActivityOnDestroy(Activity);
            TaskUtils.initialize(null, null);
            _storage.save(DynamicConfigWrapper.SELECTED_CONFIG_URL, null, StorageMode.ExactKey);
            _storage.save(DynamicConfigWrapper.SELECTED_CONFIG_NAME, null, StorageMode.ExactKey);
            _storage.save(global::lorvinor.authentication.helpers.LoginHelper.USER_ID_KEY, null, StorageMode.ExactKey);
            Server.Dispose();
        }
    }
}
