using System;
using System.IO;
using Android.App;
using Android.Content;
using Poker.Mobile.Infra.Analytics;
using Poker.Mobile.Infra.Application;
using Poker.Mobile.Infra.Networking;
using Xunit;

namespace Tests.AndroidInfra
{
    /// <summary>
    /// Plays the device for the Android tests: the app's documents folder is in a fresh temp
    /// folder (HOME), and the logger is set up as the activity does on create. The folder stays for
    /// the whole run, since the process-wide logger keeps writing into it.
    /// </summary>
    public sealed class AndroidHost
    {
        public AndroidHost()
        {
            Home = Path.Combine(Path.GetTempPath(), "android-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("HOME", Home);
            // An installed app's files folder exists.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.DoNotVerify));
            Poker.Mobile.Infra.Logs.Logger.Initialize(new SingleInstanceHttpClientProvider());
        }

        public string Home { get; }
    }

    [CollectionDefinition("Android host")]
    public class AndroidHostCollection : ICollectionFixture<AndroidHost>
    {
    }

    /// <summary>
    /// An activity that hands out its lifecycle and runs marshalled work at once, as the game's
    /// activity does on its threads.
    /// </summary>
    public class HostActivity : Activity, IActivityLifecycle<Result, Intent>, INewIntentEventProvider<Intent>, IThreadMarshaller
    {
        public event Action<int, Result, Intent> Resulted = (code, result, data) => { };
        public event Action Paused = () => { };
        public event Action Resumed = () => { };
        public event Action<int> PermissionsRequestResulted = code => { };
        public event Action<Intent> NewIntent = intent => { };

        public void MarshallToMainThread(Action action) => action();
        public void MarshallToGameThread(Action action) => action();
        public void MarshallToGameThreadAsync(Action action) => action();
        public void AssertExecutingOnGameThread() { }
    }
}
