using Xunit;

namespace Tests.Haxe
{
    using global::haxe.lang;
    using global::haxe.format;

    /// <summary>
    /// JSON as the server communicators read and write it: parsed into anonymous objects read by hash
    /// and by name, printed back, and request bodies built from hash-only literals.
    /// </summary>
    public class JsonTests
    {
        [Fact]
        public void Json_round_trips_through_anonymous_objects_and_arrays()
        {
            const string text = "{\"userId\":42,\"name\":\"A \\\"B\\\"\\n\",\"ratio\":2.5,\"tags\":[1,true,null,{\"x\":-3}],\"empty\":{}}";
            object data = new JsonParser(text).parseRec();

            Assert.Equal(42, Runtime.getField(data, "userId", 1106197254, true));
            Assert.Equal(2.5, Runtime.getField_f(data, "ratio", FieldLookup.hash("ratio"), true));
            Assert.Equal("A \"B\"\n", Reflect.field(data, "name"));
            var tags = global::Array<object>.__hx_cast<object>((global::Array) Reflect.field(data, "tags"));
            Assert.Equal(4, tags.length);
            Assert.Equal(-3, Reflect.field(tags[3], "x"));

            Assert.Equal(text, JsonPrinter.print(data, null, null));
        }

        [Fact]
        public void Hash_only_literals_print_with_their_names_and_bad_json_is_refused()
        {
            // The request body shape of RequestMessage: only the hashes of queryData and bodyData are in the code.
            var body = new DynamicObject(new[] { 368914770, 1099363820 }, new object[] { "q=1", new DynamicObject(new int[0], new object[0], new[] { 1213433244 }, new double[] { 7 }) }, new int[0], new double[0]);
            Assert.Equal("{\"queryData\":\"q=1\",\"bodyData\":{\"playerId\":7}}", JsonPrinter.print(body, null, null));
            Assert.Equal("{\n  \"queryData\": \"q=1\",\n  \"bodyData\": {\n    \"playerId\": 7\n  }\n}", JsonPrinter.print(body, null, "  "));

            // Request bodies: a DTO prints its fields, a missing body prints as an empty object.
            var strategy = new global::lorvinor.servercommunication.JsonConvertStrategy();
            Assert.Equal("{\"userId\":42}", strategy.convert(new global::lorvinor.data.dto.ClaimBonusRequestDTO(42)));
            Assert.Equal("{}", strategy.convert<object>(null));

            Assert.Throws<HaxeException>(() => new JsonParser("{\"a\":1,}").parseRec());
            Assert.Throws<HaxeException>(() => new JsonParser("[1 2]").parseRec());
        }
    }
}
