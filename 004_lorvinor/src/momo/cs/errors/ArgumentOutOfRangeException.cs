/*
 * Signals an argument outside its allowed range. Its constructor takes paramName before message,
 * the reverse of ArgumentException. The initializer swaps them back when it calls
 * ArgumentException, so each value lands in the field named for it.
 */
using System;

namespace momo.cs.errors
{
    public class ArgumentOutOfRangeException : momo.cs.errors.ArgumentException
    {
        public ArgumentOutOfRangeException(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public ArgumentOutOfRangeException(string paramName, string message, momo.cs.errors.CsException inner) : base(haxe.lang.EmptyObject.EMPTY)
        {
            momo.cs.errors.ArgumentOutOfRangeException.__hx_ctor_momo_cs_errors_ArgumentOutOfRangeException(this, paramName, message, inner);
        }

        public static void __hx_ctor_momo_cs_errors_ArgumentOutOfRangeException(momo.cs.errors.ArgumentOutOfRangeException __hx_this, string paramName, string message, momo.cs.errors.CsException inner)
        {
            momo.cs.errors.ArgumentException.__hx_ctor_momo_cs_errors_ArgumentException(__hx_this, message, paramName, inner);
        }

    }
}
