/*
 * Runs the game's purchase manager and local image cache over the Android-side implementations,
 * built from a HostActivity and a temporary folder. Await blocks the test thread on an hxasync
 * task through a Done continuation. It fails after ten seconds or on a faulted task, and otherwise
 * returns the task's result.
 */
using System;
using System.IO;
using System.Threading;
using lorvinor.imagecache;
using lorvinor.purchase.framework.store;
using lorvinor.purchase.framework.store.mobile;
using Poker.Mobile.Infra.Payments;
using Tests.AndroidInfra;
using Xunit;

namespace Tests.Start
{
    using TimeSpan = System.TimeSpan;

    /// <summary>
    /// The game's side of the platform services, over the Android stand-ins.
    /// </summary>
    [Collection("TaskUtils")]
    public class PlatformServicesTests
    {
        private static T Await<T>(hxasync.Task<T> task)
        {
            var done = new ManualResetEventSlim();
            // The continuation only signals; the result and the error are read from the task after
            // the wait.
            task.continueWithVoid(new Done(done), null, null);
            Assert.True(done.Wait(TimeSpan.FromSeconds(10)), "the task did not end");
            Assert.False(task.get_isFaulted(), "the task failed: " + task.get_error());
            return task.get_result().value;
        }

        private sealed class Done : global::haxe.lang.Function
        {
            private readonly ManualResetEventSlim done;

            public Done(ManualResetEventSlim done) : base(1, 0)
            {
                this.done = done;
            }

            public override object __hx_invoke1_o(double f, object d)
            {
                done.Set();
                return null;
            }
        }

        [Fact]
        public void PurchaseWithoutTheStoreEndsNotAvailable()
        {
            var activity = new HostActivity();
            // The payment services run on the default task scheduler.
            var manager = new MobilePurchaseManager(AndroidPaymentServiceFactory.Create(activity, activity, System.Threading.Tasks.TaskScheduler.Default));
            manager.setTransactionId("tx-1");

            // No store is reachable here, so buying ends NotAvailable rather than faulting.
            PurchaseManagerResult result = Await(manager.buy("chips_100"));

            Assert.Same(PurchaseManagerResult.NotAvailable, result);
            // With nothing bought, no pending purchases are reported either.
            Assert.Equal(0, Await(manager.getPendingPurchases()).length);
        }

        [Fact]
        public void ImagesStayOnTheDeviceAndOnlyTheNewestAreKept()
        {
            // A fresh folder named with a new GUID, so no earlier cache is found.
            var files = new global::evtero.platform.mobile.content.CsFileCacheManager(
                new Poker.Mobile.Infra.Cache.FileCacheManager(new Poker.Mobile.Infra.Storage.XDirectory(Path.Combine(Path.GetTempPath(), "image-cache-" + Guid.NewGuid().ToString("N")))));
            // The Lobby cache keeps at most 2 images.
            var first = new MobileLocalImageCache(files).setup("Lobby", new global::haxe.lang.Null<int>(2, true));
            first.initialize();
            foreach (string url in new[] { "https://cdn.example/a.png", "https://cdn.example/b.png", "https://cdn.example/c.png" })
            {
                first.putAndGetActual(url, new Evtero.Sprite.SpriteFrameSheet(), new MemoryStream(new byte[] { 1, 2, 3 }));
                // The pauses give each image a later time, so which ones are kept is decided by
                // age.
                Thread.Sleep(20);
            }

            // A second cache on the same files reads back what the first stored. With room for 2,
            // the oldest of the three images is gone.
            var next = new MobileLocalImageCache(files).setup("Lobby", new global::haxe.lang.Null<int>(2, true));
            next.initialize();

            Assert.False(next.has("https://cdn.example/a.png"));
            Assert.True(next.has("https://cdn.example/b.png"));
            Assert.True(next.has("https://cdn.example/c.png"));
            Assert.NotNull(next.get("https://cdn.example/c.png"));
            // A cache set up for Table, with no limit given, does not see the Lobby images.
            Assert.False(new MobileLocalImageCache(files).setup("Table", default(global::haxe.lang.Null<int>)).has("https://cdn.example/c.png"));
        }
    }
}
