using System;
using Android.App;
using Android.Content;
using Poker.Mobile.Infra.Analytics;
using Poker.Mobile.Infra.Application;

namespace Tests.AndroidInfra
{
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
