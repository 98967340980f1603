using System;
using Xunit;

namespace Tests.Haxe
{
    using global::haxe.lang;
    using HxArray = global::Array<object>;
    using CsListIterator = global::wrappers.CsListIterator<object>;

    /// <summary>
    /// The rules that generated classes rest on, through 004's own classes: field access by hash with
    /// the fallback by name, closures, number parsing and error wrapping.
    /// </summary>
    public class RuntimeRulesTests
    {
        static CsListIterator Iterator(params object[] items) => new CsListIterator(items, items.Length);

        [Fact]
        public void Fields_are_read_by_hash_by_name_and_by_name_when_the_hash_is_stale()
        {
            var it = Iterator("a", "b");
            it.next();

            Assert.Equal(1.0, Runtime.getField_f(it, "_current", 94107066, true));
            Assert.Equal(2, Runtime.toInt(Reflect.field(it, "_count")));
            // A hash the switch does not know (as for strings renamed after generation) still finds the field by its name.
            Assert.Equal(2, Runtime.toInt(Runtime.getField(it, "_count", 12345, true)));
            Assert.True(Reflect.hasField(it, "_enumerator"));
            Assert.False(Reflect.hasField(it, "nothing"));
            Assert.Throws<HaxeException>(() => Runtime.getField(it, "nothing", 1, true));

            Runtime.setField(it, "_current", 94107066, 2.0);
            Assert.False(it.hasNext());
        }

        [Fact]
        public void Anonymous_objects_answer_by_hash_and_by_name_and_log_trace_reads_them()
        {
            var infos = new DynamicObject(new[] { 302979532, 1547539107, 1648581351 }, new object[] { "run", "Main", "Main.hx" }, new[] { 1981972957 }, new double[] { 12 });

            Assert.Equal("Main.hx", Reflect.field(infos, "fileName"));
            Assert.Equal(12.0, Runtime.getField_f(infos, "lineNumber", 1981972957, true));
            Assert.Equal(new object[] { "methodName", "className", "fileName", "lineNumber" }, Fields(infos));
            Assert.True(Reflect.hasField(infos, "className"));
            Assert.False(Reflect.hasField(infos, "customParams"));

            var output = new System.IO.StringWriter();
            var previous = Console.Out;
            Console.SetOut(output);
            try
            {
                global::haxe.Log.trace.__hx_invoke2_o(0, "hi", 0, infos);
            }
            finally
            {
                Console.SetOut(previous);
            }
            Assert.Contains("Main.hx:12: hi", output.ToString());
        }

        static object[] Fields(object o)
        {
            var names = Reflect.fields(o);
            var result = new object[names.length];
            for (int i = 0; i < names.length; i++) result[i] = names[i];
            return result;
        }

        [Fact]
        public void Closures_call_the_named_method_and_equal_each_other()
        {
            var it = Iterator(7, 8);

            var next = (Function) Runtime.getField(it, "next", 1224901875, true);
            Assert.Equal(7, next.__hx_invoke0_o());
            // No case in the switch for this hash: the method is found by name.
            Assert.Equal(true, new Closure(it, "hasNext", 42).__hx_invoke0_o());
            Assert.Equal(8, Runtime.callField(it, "next", 1224901875, null));

            Assert.Equal(new Closure(it, "next", 1224901875), new Closure(it, "next", 1224901875));
            Assert.True(Reflect.compareMethods(new Closure(it, "next", 1224901875), next));
            Assert.False(Reflect.compareMethods(new Closure(it, "next", 1224901875), new Closure(Iterator(), "next", 1224901875)));

            // A method of the base class, reached by name through reflection, with its argument converted.
            var error = new global::com.hurlant.util.Error("boom");
            Assert.Equal("boom", Reflect.callMethod(error, Reflect.field(error, "toString"), new HxArray()));
        }

        [Fact]
        public void ParseInt_reads_the_leading_number_and_gives_null_without_one()
        {
            Assert.False(Std.parseInt("abc").hasValue);
            Assert.False(Std.parseInt("").hasValue);
            Assert.False(Std.parseInt(null).hasValue);
            Assert.Equal(12, Std.parseInt(" 12px").value);
            Assert.Equal(-7, Std.parseInt("-7").value);
            Assert.Equal(31, Std.parseInt("0x1F").value);
            Assert.Equal(150.0, Std.parseFloat("1.5e2x"));
            Assert.True(double.IsNaN(Std.parseFloat("x1")));
        }

        [Fact]
        public void Thrown_haxe_objects_travel_wrapped_and_print_through_their_toString()
        {
            var ex = Assert.Throws<HaxeException>(() => global::system._Char.Char_Impl_.equals("A", 65.5));
            Assert.IsType<global::momo.cs.errors.NotImplementedException>(ex.obj);
            Assert.Contains("Char#equals", ex.Message);

            var wrapped = global::momo.cs.errors.CsException.wrap(new global::com.hurlant.util.Error("boom"));
            Assert.StartsWith("object=boom", wrapped.toString());
            Assert.Contains("msg=boom", wrapped.toString());
        }
    }
}
