/*
 * Checks the game's asset loaders on a started activity: a BytesLoader downloading from a local
 * HTTP server, and a BatchLoader reading eight package files from a temporary folder. Loaders are
 * built and started on the game thread through Marshal. Each completion handler is an OnThread or
 * Calls that records its call, and the test thread waits up to ten seconds for completion before
 * checking the results.
 */
using System;
using Evtero.Threading;
using Xunit;

namespace Tests.Engine
{
    using System.IO;
    using System.Text;
    using Poker.Mobile.Infra.Networking;
    using Tests.Infra;
    using BatchLoader = global::evtero.platform.mobile.loaders.BatchLoader;
    using BytesLoader = global::evtero.platform.mobile.loaders.BytesLoader;
    using FilePackageLoader = global::evtero.platform.mobile.loaders.FilePackageLoader;
    using PackageSource = global::Evtero.Resource.Package.PackageSource;

    /// <summary>The game's asset loaders, run on the game thread of a started activity.</summary>
    [Collection("TaskUtils")]
    public class LoaderTests
    {
        [Fact]
        public void Bytes_are_downloaded_and_completion_comes_on_the_game_thread_a_failed_download_completes_unsuccessful()
        {
            // HaxeHttpClient is given its client provider before any loader runs.
            HaxeHttpClient.Initialize(new SingleInstanceHttpClientProvider());
            // The server answers only /pack.bin with 200 and the body "package bytes"; any other
            // path, such as /other.bin, gets 404.
            using (var server = new LoopbackServer(r => r.PathAndQuery == "/pack.bin" ? (200, "package bytes") : (404, "missing")))
            {
                Host.Started(activity =>
                {
                    var gameThread = (IMarshaller)activity.Game.Platform.GameThreadEnvironment;
                    BytesLoader found = null, missing = null;
                    var onFound = new OnThread();
                    var onMissing = new OnThread();
                    gameThread.Marshal(() =>
                    {
                        found = new BytesLoader(server.Url + "pack.bin");
                        found.completed.addOnce(onFound);
                        found.load();
                        missing = new BytesLoader(server.Url + "other.bin");
                        missing.completed.addOnce(onMissing);
                        missing.load();
                    });

                    Assert.True(onFound.Ran.Wait(10000));
                    Assert.Equal("Game thread", onFound.ThreadName);
                    // The completion signal passes the loader itself as its argument.
                    Assert.Same(found, onFound.Argument);
                    Assert.True(found.get_isSuccess());
                    Assert.Equal("package bytes", Encoding.UTF8.GetString((byte[])found.content));

                    Assert.True(onMissing.Ran.Wait(10000));
                    Assert.False(missing.get_isSuccess());
                    Assert.NotNull(missing.error);
                    // A failed download still reports full progress, 1.0, along with an error.
                    Assert.Equal(1.0, missing.get_progress());
                });
            }
        }

        [Fact]
        public void A_batch_loads_more_packages_than_run_at_once_hands_each_its_content_and_completes_once()
        {
            string root = Path.Combine(Path.GetTempPath(), "evtero-packs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            try
            {
                var fileSystem = new Evtero.Storage.FileSystem(root);
                // Eight files, pack0 to pack7, holding "content 0" to "content 7", at the folder
                // root that FileSystem reads from.
                for (int i = 0; i < 8; i++)
                {
                    File.WriteAllText(Path.Combine(root, "pack" + i), "content " + i);
                }
                Host.Started(activity =>
                {
                    var gameThread = (IMarshaller)activity.Game.Platform.GameThreadEnvironment;
                    var contents = new Calls[8];
                    var done = new OnThread();
                    BatchLoader batch = null;
                    gameThread.Marshal(() =>
                    {
                        batch = new BatchLoader();
                        for (int i = 0; i < 8; i++)
                        {
                            contents[i] = new Calls(1);
                            // Each package gets its own Calls handler, so the content handed to it
                            // can be checked against its index below.
                            batch.add(new FilePackageLoader("pack" + i, fileSystem), contents[i]);
                        }
                        batch.completed.addOnce(done);
                        batch.load();
                    });

                    Assert.True(done.Ran.Wait(10000));
                    Assert.True(batch.get_isSuccess());
                    for (int i = 0; i < 8; i++)
                    {
                        // The first argument each handler got is the loaded PackageSource, whose
                        // Path is the name given to its loader and whose Bytes are the file's
                        // contents.
                        var package = (PackageSource)contents[i].Arguments[0];
                        Assert.Equal("pack" + i, package.Path);
                        Assert.Equal("content " + i, Encoding.UTF8.GetString(package.Bytes));
                    }
                    Assert.Equal(1.0, batch.get_progress());
                });
            }
            finally
            {
                // The folder is removed recursively even when an assertion fails inside
                // Host.Started.
                Directory.Delete(root, true);
            }
        }
    }
}
