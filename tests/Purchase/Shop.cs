using System;
using System.Linq;
using System.Threading;
using Android.App;
using Autofac;
using Evtero.Scene.V3;
using Evtero.Threading;
using VelvaDex.Android;
using Xunit;

namespace Tests.Purchase
{
    using Client = global::Tests.ServerComm.StandInServerTests.Client;
    using Captured = global::Tests.ServerComm.Captured;

    /// <summary>
    /// The game as Android starts it (MainActivity) and its container, against the game servers'
    /// stand-in where a guest signed in, with the purchase screens' scenes loaded. The game's shared
    /// services are made in a scope of the container that knows the guest and the stand-in. The screen a test opens runs under a started owner controller whose view context
    /// is on the game's root, so its popups are on the game's scene, where the test taps them.
    /// </summary>
    internal sealed class Shop : IDisposable
    {
        private const string PackageConfig = "{\"lobby\":[" +
            "{\"path\":\"assets/lobby/Popups/PaymentPage\",\"hasBip\":true,\"subFolders\":[]}," +
            "{\"path\":\"assets/lobby/Popups/FastPurchase\",\"hasBip\":true,\"subFolders\":[]}," +
            "{\"path\":\"assets/lobby/Popups/PurchaseSuccessfullV2\",\"hasBip\":true,\"subFolders\":[]}," +
            "{\"path\":\"assets/lobby/PopupRewardedVideos\",\"hasBip\":true,\"subFolders\":[]}," +
            "{\"path\":\"assets/lobby/CommonPopups\",\"hasBip\":true,\"subFolders\":[]}," +
            "{\"path\":\"assets/lobby/Sounds\",\"hasBip\":true,\"subFolders\":[]}," +
            "{\"path\":\"assets/lobby/CommonSounds\",\"hasBip\":true,\"subFolders\":[]}]}";

        public readonly Client Client;
        public readonly lorvinor.PokerFriendsGame Game;
        public readonly ILifetimeScope Scope;
        public sydenor.common.controllers.infra.ControllerBase Owner;
        private readonly Instrumentation _instrumentation = new Instrumentation();
        private readonly MainActivity _activity = new MainActivity();

        public Shop(string dataDirectory = null)
        {
            Client = new Client(dataDirectory);
            Client.SignIn();
            _instrumentation.CallActivityOnCreate(_activity, null);
            _instrumentation.CallActivityOnResume(_activity);
            Game = Assert.IsType<lorvinor.PokerFriendsGame>(_activity.Game);
            WaitUntil(() => Game.get_bootstrapper().get_container() != null, "the container");
            // The purchase screens' scenes, loaded as the game loads its package.
            var resolver = new sydenor.common.resources.MobileContentManagerResolver(new global::haxe.format.JsonParser(PackageConfig).parseRec(), null, null, "en");
            var loaded = new Tests.Engine.OnThread();
            OnGame(() =>
            {
                resolver.setupGame(Game);
                resolver.load("lobby", loaded, null, null);
            });
            Assert.True(loaded.Ran.Wait(10000));
            Scope = Game.get_bootstrapper().get_container().BeginLifetimeScope(builder =>
            {
                // The game's modules again in this scope, so that its shared services are made
                // here, on the stand-in's addresses and the signed-in guest.
                builder.RegisterModule(new lorvinor.bootstrap.common.CommonStaticTypesModule(Game));
                global::Array<object> modules = global::common.bootstrap.ProjectModuleProvider.getCommonModules();
                for (int i = 0; i < modules.length; i++)
                {
                    builder.RegisterModule((Autofac.Core.IModule)modules[i]);
                }
                builder.RegisterModule(new lorvinor.serverpopup.ServerPopupModule());
                builder.RegisterInstance(resolver).As<sydenor.common.resources.ContentManagerResolver>();
                builder.RegisterType<sydenor.common.resources.ResourceManager>().WithParameter("defaultPackageName", "lobby").SingleInstance();
                // The guest the login signed in, the stand-in's addresses as the config gives them, and
                // storage kept in memory.
                builder.RegisterInstance(Client.User).As<lorvinor.data.providers.UserDataProvider>().As<lorvinor.data.providers.IUserDataProvider>().As<lorvinor.data.memprovider.ICredentialsStorage>();
                builder.RegisterInstance(Client.Uris).As<lorvinor.servercommunication.uriprovider.IUriProvider>();
                builder.RegisterInstance(Client.Config).As<lorvinor.dynamicconfig.DynamicConfigWrapper>().As<lorvinor.dynamicconfig.IProjectConfig>();
                builder.RegisterInstance(Client.Poker);
                builder.RegisterInstance(Client.Manifest).As<lorvinor.data.memprovider.IApplicationManifest>();
                builder.RegisterInstance(Tests.ServerComm.Answering.Storage()).As<lorvinor.storage.IStorage>();
            });
            // What the game's own root controller shows (the splash, its popups) is hidden: the
            // screen under test runs under the test's owner, first on the scene.
            WaitUntil(() => Game._rootController != null, "the root controller");
            OnGame(() =>
            {
                foreach (Evtero.Scene.V3.AbstractNode node in Game.RootNode.Children)
                {
                    node.Visible = false;
                }
                var overlay = new ContainerNode(Game, 0);
                Game.RootNode.AddChild(overlay);
                Owner = new sydenor.common.controllers.infra.ControllerBase();
                Owner.setViewContext(Scope.Resolve<sydenor.common.ui.viewcontext.ViewContextFactory>().create(overlay, "Purchase"));
                Owner.start();
            });
        }

        public T Resolve<T>() => Scope.Resolve<T>();

        /// <summary>The chips the stand-in keeps for the signed-in guest.</summary>
        public double ServerChips() => Client.Server.State.Players.Single(p => p.Id == (long)Client.User.userId).Chips;

        public void OnGame(Action action)
        {
            var done = new ManualResetEventSlim();
            ((IMarshaller)Game.Platform.GameThreadEnvironment).Marshal(() =>
            {
                try
                {
                    action();
                }
                finally
                {
                    done.Set();
                }
            });
            Assert.True(done.Wait(TimeSpan.FromSeconds(20)), "the game thread did not run it");
        }

        /// <summary>Starts a flow on the game thread; Result waits for its end.</summary>
        public Captured Start<T>(Func<global::hxasync.Task<T>> start)
        {
            var captured = new Captured();
            OnGame(() => start().continueWith<object>(captured, null, null));
            return captured;
        }

        public static T Result<T>(Captured flow)
        {
            Assert.True(flow.Done.Wait(TimeSpan.FromSeconds(20)), "the flow did not end");
            var task = (global::hxasync.Task<T>)flow.Value;
            Assert.True(task.get_isSuccessed(), "the flow failed: " + task.get_error());
            return task.get_result().value;
        }

        /// <summary>The visible text of a node of the scene, once it shows.</summary>
        public string Text(string id)
        {
            string prefix = id + ": ";
            string line = null;
            WaitUntil(() => (line = Game.ListVisibleNodes().FirstOrDefault(l => l.StartsWith(prefix))) != null, id);
            return line.Substring(prefix.Length);
        }

        /// <summary>The visible texts of the nodes with the id, in the scene's order, once one shows.</summary>
        public string[] Texts(string id)
        {
            string prefix = id + ": ";
            string[] lines = null;
            WaitUntil(() => (lines = Game.ListVisibleNodes().Where(l => l.StartsWith(prefix)).Select(l => l.Substring(prefix.Length)).ToArray()).Length > 0, id);
            return lines;
        }

        public void Tap(string id)
        {
            WaitUntil(() => Game.Tap(id), "a tap on " + id);
        }

        public static void WaitUntil(Func<bool> condition, string what)
        {
            DateTime deadline = DateTime.UtcNow + TimeSpan.FromSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < deadline, "timed out waiting for " + what);
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            _instrumentation.CallActivityOnPause(_activity);
            _instrumentation.CallActivityOnStop(_activity);
            _instrumentation.CallActivityOnDestroy(_activity);
            global::evtero.ext.TaskUtils.initialize(null, null);
            Client.Dispose();
        }
    }
}
