/*
 * Checks the dynamic config from two sides. DynamicConfigParser's filtering of entries is tested
 * for version 4.38.0 on android. DynamicConfigWrapper's loading is tested with the one config that
 * OneConfig lists, downloaded from a loopback server. AcceptAll is the two-argument callback the
 * parser takes, and it returns true for every call. The loading test runs inside Host.Started,
 * marshals loadConfig onto the game thread, and waits on OnThread for its continuation.
 */
using Evtero.Threading;
using lorvinor.dynamicconfig;
using Poker.Mobile.Infra.Networking;
using Tests.Engine;
using Tests.Infra;
using Xunit;

namespace Tests.Start
{
    /// <summary>
    /// The dynamic config: entries as the config parser takes them for this app, and the config
    /// the game loads from the chosen configuration's url.
    /// </summary>
    [Collection("TaskUtils")]
    public class DynamicConfigTests
    {
        /// <summary>
        /// Lists exactly one config, named test, at the url it was given, so the wrapper has only
        /// that one to choose.
        /// </summary>
        private sealed class OneConfig : global::haxe.lang.HxObject, global::lorvinor.config.IConfigsListProvider
        {
            private readonly string _url;

            public OneConfig(string url)
            {
                _url = url;
            }

            public global::Array<object> getConfigsList()
            {
                return new global::Array<object>(new object[] { global::lorvinor.config.ConfigDto.Create("test", _url, "Test") });
            }
        }

        private sealed class AcceptAll : global::haxe.lang.Function
        {
            public AcceptAll() : base(2, 0)
            {
            }

            public override object __hx_invoke2_o(double f1, object d1, double f2, object d2)
            {
                return true;
            }
        }

        [Fact]
        public void EntriesApplyByVersionPlatformAndLoginType()
        {
            const string config = "[" +
                "{\"key\":\"ServerEndpoint\",\"value\":\"http://127.0.0.1/api/\"}," +
                "{\"key\":\"NewFeature\",\"value\":\"1\",\"minVersion\":\"4.39\"}," +
                "{\"key\":\"OldFeature\",\"value\":\"1\",\"maxVersion\":\"4.37.9\"}," +
                "{\"key\":\"IosOnly\",\"value\":\"1\",\"platforms\":[\"ios\"]}," +
                "{\"key\":\"AndroidOnly\",\"value\":\"1\",\"platforms\":[\"Android\",\"ios\"]}," +
                "{\"key\":\"GuestBonus\",\"value\":\"5\",\"loginType\":\"guest\"}," +
                "{\"key\":\"FbBonus\",\"value\":\"9\",\"loginType\":\"facebook\"}]";
            var values = new global::haxe.ds.StringMap<object>();
            var loginTypes = new global::haxe.ds.StringMap<int>();

            // Parses the entries as app version 4.38.0 on android.
            bool parsed = new DynamicConfigParser().tryParseConfig("4.38.0", "android", config, values, loginTypes, new AcceptAll());

            Assert.True(parsed);
            // Keys come back lower-cased, so ServerEndpoint is read as serverendpoint.
            Assert.Equal("http://127.0.0.1/api/", global::haxe.lang.Runtime.toString(values.get("serverendpoint").value));
            // NewFeature needs 4.39 or later, which is above 4.38.0. OldFeature allows at most
            // 4.37.9, which is below it.
            Assert.False(values.exists("newfeature"));
            Assert.False(values.exists("oldfeature"));
            // IosOnly is dropped on android. AndroidOnly, listed as Android in a different case,
            // is kept, so the platform match ignores case.
            Assert.False(values.exists("iosonly"));
            Assert.True(values.exists("androidonly"));
            // An entry without a loginType is stored as 0, guest as 2 and facebook as 1.
            Assert.Equal(0, loginTypes.get("serverendpoint").value);
            Assert.Equal(2, loginTypes.get("guestbonus").value);
            Assert.Equal(1, loginTypes.get("fbbonus").value);
        }

        [Fact]
        public void TheChosenConfigIsDownloadedAndItsValuesAreRead()
        {
            // The HTTP client behind the wrapper's download is initialized before any request is
            // made.
            HaxeHttpClient.Initialize(new SingleInstanceHttpClientProvider());
            const string config = "[{\"key\":\"SupportPageLinkTemplate\",\"value\":\"http://127.0.0.1/support\"}," +
                "{\"key\":\"FbBonus\",\"value\":\"9\",\"loginType\":\"facebook\"}]";
            // Only /config.json is answered; any other path gets 404.
            using (var server = new LoopbackServer(r => r.PathAndQuery == "/config.json" ? (200, config) : (404, "")))
            {
                Host.Started(activity =>
                {
                    var users = new global::lorvinor.data.providers.UserDataProvider(new global::lorvinor.events.EventDispatcher());
                    var storage = new global::lorvinor.storage.CsStorage(users);
                    // No selection stored by a game started earlier in the run: the provider's one config is chosen.
                    storage.remove(DynamicConfigWrapper.SELECTED_CONFIG_URL, global::lorvinor.storage.StorageMode.ExactKey);
                    var wrapper = new DynamicConfigWrapper(new global::lorvinor.data.providers.AppDataProvider(), users,
                        new OneConfig(server.Url + "config.json"), storage, new DynamicConfigParser());
                    // Set when loadConfig's task continues; its Argument is the finished task.
                    var loaded = new OnThread();
                    ((IMarshaller)activity.Game.Platform.GameThreadEnvironment).Marshal(() => wrapper.loadConfig(null).continueWith<object>(loaded, null, null));

                    // Allows ten seconds for the download, then requires the task not to have
                    // faulted.
                    Assert.True(loaded.Ran.Wait(10000));
                    Assert.False(((hxasync.Task<global::Unit>)loaded.Argument).get_isFaulted());
                    // The support page URL is built from the downloaded value, read through the
                    // wrapper.
                    Assert.Equal("http://127.0.0.1/support", new global::lorvinor.utils.SupportPageUtils(wrapper, users).get_supportPageUrl());
                    // A value for Facebook players only is not the guest's.
                    Assert.Equal(0, wrapper.getIntParameter("FbBonus", new global::haxe.lang.Null<int>(0, true)));
                });
            }
        }
    }
}
