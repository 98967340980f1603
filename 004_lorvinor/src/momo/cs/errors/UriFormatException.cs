/*
 * A FormatException for text that should form a URI. Its initializer passes message and inner to
 * FormatException, which chains through SystemException to CsException. It adds no fields of its
 * own.
 */
using System;

namespace momo.cs.errors
{
    public class UriFormatException : momo.cs.errors.FormatException
    {
        public UriFormatException(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public UriFormatException(string message, momo.cs.errors.CsException inner) : base(haxe.lang.EmptyObject.EMPTY)
        {
            momo.cs.errors.UriFormatException.__hx_ctor_momo_cs_errors_UriFormatException(this, message, inner);
        }

        public static void __hx_ctor_momo_cs_errors_UriFormatException(momo.cs.errors.UriFormatException __hx_this, string message, momo.cs.errors.CsException inner)
        {
            momo.cs.errors.FormatException.__hx_ctor_momo_cs_errors_FormatException(__hx_this, message, inner);
        }

    }
}
