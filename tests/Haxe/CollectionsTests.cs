using Xunit;

namespace Tests.Haxe
{
    using global::haxe.lang;
    using global::haxe.ds;
    using HxArray = global::Array<object>;
    using CsList = global::wrappers._CsList.CsList_Impl_;

    /// <summary>
    /// Haxe arrays and maps as 004 walks them: CsList copies anything with iterator() through dynamic
    /// hasNext/next calls, analytics and ClassMap walk map keys with StringMapKeyIterator.
    /// </summary>
    public class CollectionsTests
    {
        [Fact]
        public void Arrays_grow_on_write_past_the_end_and_copy_with_numbers_converted()
        {
            var a = new HxArray(new object[] { 1.0, 2 });
            a[4] = 3.9;
            Assert.Equal(5, a.length);
            Assert.Null(a[3]);
            Assert.Null(a[9]);

            a.splice(2, 2);
            Assert.Equal(new[] { 1, 2, 3 }, CsList.fromIterable<int>(a));

            // listNames hands out a copy, so changing it leaves the resource list alone.
            var names = global::haxe.Resource.listNames();
            names.push("extra");
            Assert.Equal(names.length - 1, global::haxe.Resource.listNames().length);
        }

        [Fact]
        public void Array_operations_keep_haxe_positions_and_order()
        {
            var a = new HxArray(new object[] { "c", "a", "b", "a" });
            Assert.Equal(3, a.indexOf("a", new Null<int>(2, true)));
            Assert.Equal("[b,a]", a.slice(-2, default(Null<int>)).toString());
            Assert.True(a.remove("a"));
            Assert.Equal("c,b,a", a.join(","));
            Assert.Equal("c", a.shift().value);
            a.insert(-1, "z");
            Assert.Equal("[b,z,a]", a.toString());

            var pairs = new HxArray(new object[] { "b1", "a1", "b2", "a2" });
            pairs.sort(new ByFirstLetter());
            Assert.Equal("a1,a2,b1,b2", pairs.join(","));
        }

        sealed class ByFirstLetter : Function
        {
            public ByFirstLetter() : base(2, 0) { }
            public override object __hx_invoke2_o(double f1, object a, double f2, object b) => ((string) a)[0] - ((string) b)[0];
        }

        [Fact]
        public void StringMap_is_used_through_its_interfaces_dynamic_calls_and_iterators()
        {
            var map = new StringMap<object>();
            global::haxe.IMap<string, object> asMap = map;
            asMap.set("one", 1);
            Runtime.callField(map, "set", 5741474, new HxArray(new object[] { "two", 2.0 }));
            map.set("three", 3);
            Assert.True(map.remove("one"));
            Assert.False(map.exists("one"));
            Assert.False(map.get("one").hasValue);

            var keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(map);
            var seen = new System.Collections.Generic.List<string>();
            while (Runtime.toBool(Runtime.callField(keys, "hasNext", 407283053, null)))
                seen.Add(Runtime.toString(Runtime.callField(keys, "next", 1224901875, null)));
            seen.Sort(System.StringComparer.Ordinal);
            Assert.Equal(new[] { "three", "two" }, seen);

            var ints = StringMap<object>.__hx_cast<int>((global::haxe.ds.StringMap) map);
            Assert.Equal(2, ints.get("two").value);
            Assert.Equal(5, System.Linq.Enumerable.Sum(CsList.fromIterable<int>(map)));
        }

        [Fact]
        public void IntMap_and_ObjectMap_keep_every_entry_after_removals()
        {
            var ints = new IntMap<string>();
            for (int i = 0; i < 5; i++) ints.set(i * 10, "v" + i);
            Assert.True(ints.remove(10));
            Assert.False(ints.remove(10));
            ints.set(40, "last");
            var keys = CsList.fromIterable<int>(new KeysOf(ints));
            keys.Sort();
            Assert.Equal(new[] { 0, 20, 30, 40 }, keys);
            Assert.Equal("last", ints.get(40).value);

            var a = new global::com.hurlant.util.Error("a");
            var b = new global::com.hurlant.util.Error("a");
            var objects = new ObjectMap<object, double>();
            objects.set(a, 1.5);
            Assert.True(objects.exists(a));
            Assert.False(objects.exists(b));
            Assert.Equal(1.5, objects.get(a).value);
        }

        /// <summary>
        /// Something with iterator(), as Haxe's for-in over map.keys() sees it.
        /// </summary>
        sealed class KeysOf
        {
            readonly IntMap<string> map;
            public KeysOf(IntMap<string> map) { this.map = map; }
            public object iterator() => map.keys();
        }

        [Fact]
        public void EnumValueMap_finds_enum_keys_by_constructor_and_arguments()
        {
            var map = new EnumValueMap<object, object>();
            map.set(global::ValueType.TInt, "int");
            map.set(global::ValueType.TClass(typeof(string)), "string class");
            map.set(global::ValueType.TClass(typeof(int)), "int class");

            Assert.Equal("string class", map.get(global::ValueType.TClass(typeof(string))).value);
            Assert.Equal("int", map.get(global::ValueType.TInt).value);
            Assert.False(map.exists(global::ValueType.TClass(typeof(double))));
            Assert.Equal("TClass(System.String)", global::Std.@string(global::ValueType.TClass(typeof(string))));
        }
    }
}
