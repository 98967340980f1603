using System;
using System.Threading;
using Xunit;

namespace Tests.Start
{

    /// <summary>
    /// The start as Android runs it: MainActivity is created, OnCreate builds the platform services
    /// and the game (MobileApp, PhBootstrapper, PokerFriendsGame), and the game loop runs.
    /// </summary>
    [Collection("TaskUtils")]
    public class StartTests
    {
        [Fact]
        public void OnCreateBuildsTheGameAndItsLoopTicks()
        {
            // The container is built on the game thread once the default package is loaded.
            using var game = new StartedGame();
            Assert.Same(game.Game.get_resourceManager(), game.Resolve<sydenor.common.resources.ResourceManager>());
            Assert.NotNull(game.Resolve<Poker.Mobile.Infra.Device.IDeviceInfo>());

            int frames = 0;
            game.Game.FramePulse.FramePulsate += elapsed => Interlocked.Increment(ref frames);
            StartedGame.WaitUntil(() => Volatile.Read(ref frames) > 3, "game frames");
        }

        [Fact]
        public void PauseAndResumeOfTheActivityReachTheGameAsBackgroundSignals()
        {
            using var game = new StartedGame();
            var appState = new lorvinor.service.AppStateNotificator(game.Game);
            int background = 0, foreground = 0;
            appState.get_onGoToBackground().add(new Count(() => Interlocked.Increment(ref background)));
            appState.get_onBackFromBackground().add(new Count(() => Interlocked.Increment(ref foreground)));

            game.Instrumentation.CallActivityOnPause(game.Activity);
            StartedGame.WaitUntil(() => Volatile.Read(ref background) == 1, "the background signal");
            game.Instrumentation.CallActivityOnResume(game.Activity);
            StartedGame.WaitUntil(() => Volatile.Read(ref foreground) == 1, "the foreground signal");
            Assert.Equal(1, Volatile.Read(ref background));
        }

        [Fact]
        public void An_error_at_the_end_of_a_flow_nobody_awaits_reaches_the_root_controller_as_an_uncaught_error()
        {
            using var game = new StartedGame();
            // The game's own root controller is in place once built; the stand-in takes its
            // place for the errors.
            StartedGame.WaitUntil(() => game.Game._rootController != null, "the root controller");
            var root = new Root();
            game.Game._rootController = root;

            // At a table the slot machine loads its start info as soon as it is made, and no
            // one awaits the load; here its game id does not come.
            var noGameId = Tests.ServerComm.Answering.Make<lorvinor.gametable.slotMachine.models.ISlotGameIdProvider>((m, a) => global::hxasync.Task<object>.forError<int>("no game id"));
            game.OnGame(() => new lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel(new Tests.Table.SlotMachineTests.Table(), noGameId, null, null, new Tests.Table.SlotMachineTests.FeatureOn(), null));

            StartedGame.WaitUntil(() => System.Linq.Enumerable.Contains(root.Errors, "no game id"), "the uncaught error");
        }

        /// <summary>
        /// Stands where the root controller will be, for the errors nothing caught.
        /// </summary>
        private class Root : sydenor.common.controllers.infra.ControllerBase
        {
            public readonly System.Collections.Concurrent.ConcurrentBag<string> Errors = new System.Collections.Concurrent.ConcurrentBag<string>();

            public void processUncaughtException(string errorMessage, string errorName, string exceptionStack, global::haxe.lang.Null<bool> isCritical)
            {
                Errors.Add(errorMessage);
            }
        }

        /// <summary>
        /// A signal listener that runs the action.
        /// </summary>
        private class Count : global::haxe.lang.Function
        {
            private readonly Action _action;

            public Count(Action action) : base(0, 0)
            {
                _action = action;
            }

            public override object __hx_invoke0_o()
            {
                _action();
                return null;
            }
        }
    }
}
