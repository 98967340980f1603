/*
 * Signals an unsupported operation. Unlike its siblings, it passes the message on without
 * replacing null. This makes no difference to the result, because merge turns both null and empty
 * text into "null".
 */
using System;

namespace momo.cs.errors
{
    public class NotSupportedException : momo.cs.errors.CsException
    {
        public NotSupportedException(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public NotSupportedException(string message) : base(haxe.lang.EmptyObject.EMPTY)
        {
            momo.cs.errors.NotSupportedException.__hx_ctor_momo_cs_errors_NotSupportedException(this, message);
        }

        public static void __hx_ctor_momo_cs_errors_NotSupportedException(momo.cs.errors.NotSupportedException __hx_this, string message)
        {
            global::momo.cs.errors.CsException.__hx_ctor_momo_cs_errors_CsException(__hx_this, message, default(global::momo.cs.errors.CsException));
        }

    }
}
