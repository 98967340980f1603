using System;
using System.Linq;
using Autofac;
using Evtero.Scene.V3;
using Tests.Start;
using Xunit;

namespace Tests.Purchase
{
    using Client = global::Tests.ServerComm.StandInServerTests.Client;

    /// <summary>
    /// The game as Android starts it (MainActivity) and its container, against the game servers'
    /// stand-in where a guest signed in, with the purchase screens' scenes loaded. The game's shared
    /// services are made in a scope of the container that knows the guest and the stand-in. The screen a test opens runs under a started owner controller whose view context
    /// is on the game's root, so its popups are on the game's scene, where the test taps them.
    /// </summary>
    internal sealed class Shop : SignedInGame
    {
        private const string PackageConfig = "{\"lobby\":[" +
            "{\"path\":\"assets/lobby/Popups/PaymentPage\",\"hasBip\":true,\"subFolders\":[]}," +
            "{\"path\":\"assets/lobby/Popups/FastPurchase\",\"hasBip\":true,\"subFolders\":[]}," +
            "{\"path\":\"assets/lobby/Popups/PurchaseSuccessfullV2\",\"hasBip\":true,\"subFolders\":[]}," +
            "{\"path\":\"assets/lobby/PopupRewardedVideos\",\"hasBip\":true,\"subFolders\":[]}," +
            "{\"path\":\"assets/lobby/CommonPopups\",\"hasBip\":true,\"subFolders\":[]}," +
            "{\"path\":\"assets/lobby/Sounds\",\"hasBip\":true,\"subFolders\":[]}," +
            "{\"path\":\"assets/lobby/CommonSounds\",\"hasBip\":true,\"subFolders\":[]}]}";

        public sydenor.common.controllers.infra.ControllerBase Owner;

        public Shop(string dataDirectory = null) : this(new Client(dataDirectory))
        {
        }

        /// <summary>The game, on the stand-in where the guest signed in, stays at its login screen.</summary>
        private Shop(Client client) : base(client)
        {
            try
            {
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
                    RegisterSignedIn(builder);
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
            catch
            {
                Dispose();
                throw;
            }
        }
    }
}
