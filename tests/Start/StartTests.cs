using System;
using System.Threading;
using Android.App;
using Autofac;
using VelvaDex.Android;
using Xunit;

namespace Tests.Start
{
    using TimeSpan = System.TimeSpan;
    using TaskUtils = global::evtero.ext.TaskUtils;

    /// <summary>
    /// The start as Android runs it: MainActivity is created, OnCreate builds the platform services
    /// and the game (MobileApp, PhBootstrapper, PokerFriendsGame), and the game loop runs.
    /// </summary>
    [Collection("TaskUtils")]
    public class StartTests
    {
        private static void WaitUntil(Func<bool> condition, string what)
        {
            DateTime deadline = DateTime.UtcNow + TimeSpan.FromSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < deadline, "timed out waiting for " + what);
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void OnCreateBuildsTheGameAndItsLoopTicks()
        {
            var instrumentation = new Instrumentation();
            var activity = new MainActivity();
            instrumentation.CallActivityOnCreate(activity, null);
            try
            {
                instrumentation.CallActivityOnResume(activity);
                var game = Assert.IsType<lorvinor.PokerFriendsGame>(activity.Game);

                // The container is built on the game thread once the default package is loaded.
                WaitUntil(() => game.get_bootstrapper().get_container() != null, "the container");
                IContainer container = game.get_bootstrapper().get_container();
                Assert.Same(game.get_resourceManager(), container.Resolve<sydenor.common.resources.ResourceManager>());
                Assert.NotNull(container.Resolve<Poker.Mobile.Infra.Device.IDeviceInfo>());

                int frames = 0;
                game.FramePulse.FramePulsate += elapsed => Interlocked.Increment(ref frames);
                WaitUntil(() => Volatile.Read(ref frames) > 3, "game frames");
            }
            finally
            {
                instrumentation.CallActivityOnPause(activity);
                instrumentation.CallActivityOnStop(activity);
                instrumentation.CallActivityOnDestroy(activity);
                TaskUtils.initialize(null, null);
            }
        }
    }
}
