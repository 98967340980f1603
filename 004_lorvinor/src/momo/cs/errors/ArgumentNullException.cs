/*
 * Signals a required argument that was null, as TimeSpan_Impl_.parseExact does for a null
 * interval. Its initializer hands message, paramName and inner unchanged to ArgumentException, and
 * it adds no fields.
 */
using System;

namespace momo.cs.errors
{
    public class ArgumentNullException : momo.cs.errors.ArgumentException
    {
        public ArgumentNullException(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public ArgumentNullException(string message, string paramName, momo.cs.errors.CsException inner) : base(haxe.lang.EmptyObject.EMPTY)
        {
            momo.cs.errors.ArgumentNullException.__hx_ctor_momo_cs_errors_ArgumentNullException(this, message, paramName, inner);
        }

        public static void __hx_ctor_momo_cs_errors_ArgumentNullException(momo.cs.errors.ArgumentNullException __hx_this, string message, string paramName, momo.cs.errors.CsException inner)
        {
            momo.cs.errors.ArgumentException.__hx_ctor_momo_cs_errors_ArgumentException(__hx_this, message, paramName, inner);
        }

    }
}
