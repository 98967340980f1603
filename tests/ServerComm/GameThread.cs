/*
 * Helpers that run the game's Haxe code from tests. LoopbackUris points every service at one URL.
 * Captured and Heard are Haxe functions that keep what they are called with. Game.Run starts a
 * request on the game thread and blocks the test thread until that request's task ends. The test
 * thread reads Captured only after its event is set, and reads Heard through a concurrent queue,
 * because the calls arrive on the game thread.
 */
using System;
using Evtero.Threading;
using Poker.Mobile.Infra.Networking;
using Tests.Engine;
using Xunit;

namespace Tests.ServerComm
{
    using System.Threading;

    /// <summary>Points every service of the game at one base URL, as the config would.</summary>
    internal sealed class LoopbackUris : global::haxe.lang.HxObject, global::lorvinor.servercommunication.uriprovider.IUriProvider
    {
        private readonly string _url;
        public LoopbackUris(string url) => _url = url;
        public string getGameServerBaseUrl() => _url;
        public string getAuthenticationUrl() => _url;
        public string getPostClientDataUrl() => _url;
        public string getTelraniaUserServiceBaseUrl() => _url;
        public string getTelraniaProfileServiceBaseUrl() => _url;
        public string getRedirectorServiceApiUrl() => _url;
        public string getRingsServiceApiUrl() => _url;
        public string getSocialServiceApiUrl() => _url;
        public string getGiftsMultiplierServiceApiUrl() => _url;
        public string getTableInviteFriendsServiceApiUrl() => _url;
        public string getCouponServiceApiUrl() => _url;
        public string getUserBonusesServiceApiUrl() => _url;
        public string getBonusServiceApiUrl() => _url;
        public string getSegmentationServiceApiUrl() => _url;
        public string getNewPaymentServiceUrl() => _url;
        public string getUtilsServiceUrl() => _url;
        /// <summary>
        /// Unlike the getters, convertUrl hands the given URL back unchanged.
        /// </summary>
        public string convertUrl(string url) => url;
        public string getConfigBaseUrl() => _url;
    }

    /// <summary>Keeps what a Haxe continuation is handed, and signals it.</summary>
    internal sealed class Captured : global::haxe.lang.Function
    {
        public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
        public object Value;

        public Captured() : base(1, 0)
        {
        }

        public override object __hx_invoke1_o(double f, object d)
        {
            // Value is written before Done is set, so a thread released by Wait sees it.
            Value = d;
            Done.Set();
            return null;
        }
    }

    /// <summary>Records the data of one event name dispatched through the game's dispatcher.</summary>
    internal sealed class Heard : global::haxe.lang.Function
    {
        public readonly System.Collections.Concurrent.ConcurrentQueue<object> Data = new System.Collections.Concurrent.ConcurrentQueue<object>();

        public Heard() : base(1, 0)
        {
        }

        public override object __hx_invoke1_o(double f, object d)
        {
            // Every dispatch is kept in arrival order, so a test can assert both how many came and
            // their sequence.
            Data.Enqueue(d);
            return null;
        }
    }

    internal static class Game
    {
        /// <summary>Starts a request on the game thread of a started activity and waits for its result.</summary>
        public static T Run<T>(Func<global::hxasync.Task<T>> start)
        {
            HaxeHttpClient.Initialize(new SingleInstanceHttpClientProvider());
            T result = default(T);
            // result is assigned only inside this callback; if Host.Started returns without
            // running it, Run returns default(T).
            Host.Started(activity =>
            {
                // start runs on the game thread. The continuation is handed the finished task
                // itself, which is why Value is cast back to the task below.
                var captured = new Captured();
                ((IMarshaller)activity.Game.Platform.GameThreadEnvironment).Marshal(() => start().continueWith<object>(captured, null, null));
                // Waits at most 20 seconds and then fails the test. A task that ended in error
                // also fails it, with the error in the message.
                Assert.True(captured.Done.Wait(TimeSpan.FromSeconds(20)), "no answer");
                var task = (global::hxasync.Task<T>)captured.Value;
                Assert.True(task.get_isSuccessed(), "task failed: " + task.get_error());
                result = task.get_result().value;
            });
            return result;
        }
    }
}
