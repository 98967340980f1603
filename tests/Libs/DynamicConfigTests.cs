/*
 * Checks the dynamic config. The factory returns one shared instance, and getString reports
 * failures by throwing HaxeException objects. Values of every JSON type come back as text, while
 * JSON null comes back as null.
 */
using dynamicconfig;
using haxe.lang;
using Xunit;

namespace Tests.Libs
{
    /// <summary>
    /// The dev dynamic config that RootController registers: one shared config parsed from the
    /// bundled DevConfig.json, whose values are read back as text.
    /// </summary>
    public class DynamicConfigTests
    {
        /// <summary>
        /// Runs the action, requires it to throw a HaxeException, and returns the object wrapped
        /// inside it.
        /// </summary>
        private static object ErrorOf(System.Action action)
        {
            return Assert.IsType<HaxeException>(Record.Exception(action)).obj;
        }

        [Fact]
        public void TheFactoryGivesOneConfigParsedFromTheBundledFile()
        {
            IDynamicConfig config = DynamicConfigFactory.createConfig();

            Assert.Same(config, DynamicConfigFactory.createConfig());
            // A key that is absent from the bundled file throws an ArgumentException.
            Assert.IsType<momo.cs.errors.ArgumentException>(ErrorOf(() => config.getString("no:such_key")));
        }

        [Fact]
        public void ValuesOfEveryJsonTypeAreReadAsText()
        {
            var config = new DynamicConfig(EmptyObject.EMPTY);
            // A config built on the empty object throws InvalidOperationException for any key.
            Assert.IsType<momo.cs.errors.InvalidOperationException>(ErrorOf(() => config.getString("messaging:enabled")));

            // Copies each parsed field into a StringMap and sets _config directly, so the test
            // decides the exact values stored.
            var values = new haxe.ds.StringMap<object>();
            object parsed = new haxe.format.JsonParser("{\"messaging:enabled\":true,\"messaging:max_attempts\":5,\"stage_data:path\":\"/stomp\",\"rings:ids\":null}").parseRec();
            global::Array<object> keys = global::Reflect.fields(parsed);
            for (int i = 0; i < keys.length; i++)
            {
                values.@set((string) keys[i], global::Reflect.field(parsed, (string) keys[i]));
            }
            config._config = values;

            Assert.Equal("true", config.getString("messaging:enabled"));
            Assert.Equal("5", config.getString("messaging:max_attempts"));
            Assert.Equal("/stomp", config.getString("stage_data:path"));
            // A JSON null is returned as null, not as text.
            Assert.Null(config.getString("rings:ids"));
        }
    }
}
