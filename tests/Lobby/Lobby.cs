using System;
using System.Linq;
using Autofac;
using Evtero.Scene.V3;
using Tests.Start;
using Xunit;

namespace Tests.Lobby
{
    using Client = global::Tests.ServerComm.StandInServerTests.Client;

    /// <summary>
    /// The lobby as the root controller shows it: the game as Android starts it (MainActivity) with
    /// its own content, its container's modules in a scope where a guest signed in to the game
    /// servers' stand-in, and the lobby controller that scope builds (HeatLobbyController) on the
    /// game's root, given the lobby the stand-in answered.
    /// </summary>
    internal sealed class Lobby : SignedInGame
    {
        public heat.lobby.HeatLobbyController Controller;
        private string _failure;
        /// <summary>What the lobby ends with (a table chosen, …), as the root controller awaits it.</summary>
        public readonly Tests.ServerComm.Captured Result = new Tests.ServerComm.Captured();
        private readonly sydenor.common.controllers.infra.ControllerBase _owner = new sydenor.common.controllers.infra.ControllerBase();

        public Lobby(Action<Client> prepare = null) : this(new Client(), prepare)
        {
        }

        /// <summary>The game, on the stand-in where the guest signed in, stays at its login screen.</summary>
        private Lobby(Client client, Action<Client> prepare) : base(client, prepare)
        {
            try
            {
                Scope = Game.get_bootstrapper().get_container().BeginLifetimeScope(builder =>
                {
                    builder.RegisterModule(new lorvinor.bootstrap.common.CommonStaticTypesModule(Game));
                    global::Array<object> modules = global::common.bootstrap.ProjectModuleProvider.getCommonModules().concat(global::common.bootstrap.ProjectModuleProvider.getViewsModules());
                    for (int i = 0; i < modules.length; i++)
                    {
                        builder.RegisterModule((Autofac.Core.IModule)modules[i]);
                    }
                    builder.RegisterModule(new lorvinor.serverpopup.ServerPopupModule());
                    builder.RegisterType<heat.lobby.HeatLobbyController>().As<lorvinor.controllers.lobby.BaseLobbyController>();
                    RegisterSignedIn(builder);
                    builder.RegisterInstance(Tests.ServerComm.Answering.Make<lorvinor.authentication.helpers.IAuthDataStorage>((m, a) => null));
                    builder.RegisterInstance(Tests.ServerComm.Answering.Make<lorvinor.controllers.analytics.IAnalyticsTracker>((m, a) => null));
                });
                // The lobby read as the root controller reads it: the player's info and balance, then
                // the lobby controller built on the game's root and shown with that lobby.
                lorvinor.data.dto.LobbyDTO lobby = Read();
                OnGame(() =>
                {
                    Scope.Resolve<lorvinor.data.providers.UserDataProvider>().updateUserInfo(lobby.player);
                    Scope.Resolve<britevex.shared.common.model.IBalance>().setRealBalance(lobby.player.TotalChips);
                    var canvas = new ContainerNode(Game, 0);
                    Game.RootNode.AddChild(canvas);
                    _owner.setViewContext(Scope.Resolve<sydenor.common.ui.viewcontext.ViewContextFactory>().create(canvas, "Lobby"));
                    _owner.start();
                    // As the root controller: its server popups under it, and one dynamic config
                    // shared through the session.
                    _owner.addController(Scope.Resolve<lorvinor.serverpopup.ServerPopupController>());
                    Scope.Resolve<lorvinor.data.providers.SessionDataProvider>().setDynamicConfig(global::dynamicconfig.DynamicConfigFactory.createConfig());
                    Scope.Resolve<britevex.shared.IControllerFactory>().createEx<lorvinor.controllers.lobby.BaseLobbyController>(typeof(lorvinor.controllers.lobby.BaseLobbyController), null).withContext(_owner.viewContext).withCanvas(canvas).buildAsync(global::hxasync.cancellation.CancellationToken.NONE)
                        .continueWith<object>(new Built(this, lobby), null, null);
                });
                WaitUntil(() => Controller != null || _failure != null, "the lobby controller");
                Assert.True(_failure == null, _failure);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>The lobby as the stand-in answers it now.</summary>
        public lorvinor.data.dto.LobbyDTO Read()
        {
            var result = Run(() => Scope.Resolve<lorvinor.lobby.LobbyModelService>().getLobby(null));
            Assert.Equal("SUCCESS", result.getTag());
            return (lorvinor.data.dto.LobbyDTO)result.@params[0];
        }

        private sealed class Built : global::haxe.lang.Function
        {
            private readonly Lobby _lobby;
            private readonly lorvinor.data.dto.LobbyDTO _data;

            public Built(Lobby lobby, lorvinor.data.dto.LobbyDTO data) : base(1, 0)
            {
                _lobby = lobby;
                _data = data;
            }

            public override object __hx_invoke1_o(double f, object d)
            {
                var task = (global::hxasync.Task<lorvinor.controllers.lobby.BaseLobbyController>)d;
                if (!task.get_isSuccessed())
                {
                    _lobby._failure = "the lobby was not built: " + task.get_error();
                    return null;
                }
                var controller = (heat.lobby.HeatLobbyController)task.get_result().value;
                controller.setupLobby(_data, false);
                _lobby._owner.addController(controller);
                controller.resetResult();
                controller.get_result().continueWith<object>(_lobby.Result, null, null);
                _lobby.Controller = controller;
                return null;
            }
        }

        /// <summary>The chips the lobby's top panel shows (the league panel's rows have a txtBalance too).</summary>
        public string Balance()
        {
            string line = null;
            WaitUntil(() => (line = Game.ListVisibleNodes().SkipWhile(l => l != "sceneTopPanel").FirstOrDefault(l => l.StartsWith("txtBalance: "))) != null, "the top panel's balance");
            return line.Substring("txtBalance: ".Length);
        }
    }
}
