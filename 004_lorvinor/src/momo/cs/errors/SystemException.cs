/*
 * Intermediate base for ArgumentException and FormatException. It adds no fields, and its
 * initializer passes message and inner straight to CsException, where the two messages are merged.
 */
using System;

namespace momo.cs.errors
{
    public class SystemException : momo.cs.errors.CsException
    {
        public SystemException(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public SystemException(string message, momo.cs.errors.CsException inner) : base(haxe.lang.EmptyObject.EMPTY)
        {
            momo.cs.errors.SystemException.__hx_ctor_momo_cs_errors_SystemException(this, message, inner);
        }

        public static void __hx_ctor_momo_cs_errors_SystemException(momo.cs.errors.SystemException __hx_this, string message, momo.cs.errors.CsException inner)
        {
            momo.cs.errors.CsException.__hx_ctor_momo_cs_errors_CsException(__hx_this, message, inner);
        }

    }
}
