/*
 * Adapts a C# delegate to the Haxe runtime's function type so test code can listen to signals.
 * Each invoke override packs its zero, one or two arguments into an object array, hands it to the
 * delegate and returns null.
 */
using System;

namespace Tests.Table
{
    /// <summary>A signal listener of one, two or no arguments, handed the arguments as they come.</summary>
    internal sealed class Listen : global::haxe.lang.Function
    {
        private readonly Action<object[]> body;

        public Listen(Action<object[]> body) : base(-1, 0)
        {
            this.body = body;
        }

        /// <summary>
        /// Each argument comes either boxed in d or, when d is the undefined marker, as the bare
        /// double f; Arg keeps whichever carries it.
        /// </summary>
        private static object Arg(double f, object d) => d == global::haxe.lang.Runtime.undefined ? (object)f : d;

        public override object __hx_invoke0_o()
        {
            body(new object[0]);
            return null;
        }

        public override object __hx_invoke1_o(double f1, object d1)
        {
            body(new[] { Arg(f1, d1) });
            return null;
        }

        public override object __hx_invoke2_o(double f1, object d1, double f2, object d2)
        {
            body(new[] { Arg(f1, d1), Arg(f2, d2) });
            return null;
        }
    }
}
