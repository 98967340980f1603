using lorvinor.dynamicconfig;
using Xunit;

namespace Tests.Start
{
    /// <summary>
    /// Dynamic config entries as the config parser takes them for this app.
    /// </summary>
    public class DynamicConfigTests
    {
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

            bool parsed = new DynamicConfigParser().tryParseConfig("4.38.0", "android", config, values, loginTypes, new AcceptAll());

            Assert.True(parsed);
            Assert.Equal("http://127.0.0.1/api/", global::haxe.lang.Runtime.toString(values.get("serverendpoint").value));
            Assert.False(values.exists("newfeature"));
            Assert.False(values.exists("oldfeature"));
            Assert.False(values.exists("iosonly"));
            Assert.True(values.exists("androidonly"));
            Assert.Equal(0, loginTypes.get("serverendpoint").value);
            Assert.Equal(2, loginTypes.get("guestbonus").value);
            Assert.Equal(1, loginTypes.get("fbbonus").value);
        }
    }
}
