/*
 * Signals text that does not match an expected layout, as TimeSpan_Impl_.parseExact throws. It
 * adds no fields and passes message and inner through SystemException to CsException.
 */
using System;

namespace momo.cs.errors
{
    public class FormatException : momo.cs.errors.SystemException
    {
        public FormatException(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public FormatException(string message, momo.cs.errors.CsException inner) : base(haxe.lang.EmptyObject.EMPTY)
        {
            momo.cs.errors.FormatException.__hx_ctor_momo_cs_errors_FormatException(this, message, inner);
        }

        public static void __hx_ctor_momo_cs_errors_FormatException(momo.cs.errors.FormatException __hx_this, string message, momo.cs.errors.CsException inner)
        {
            momo.cs.errors.SystemException.__hx_ctor_momo_cs_errors_SystemException(__hx_this, message, inner);
        }

    }
}
