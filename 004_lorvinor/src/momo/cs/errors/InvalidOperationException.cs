/*
 * Signals a call that is not valid in the object's current state. It takes only a message,
 * replaces null with an empty string and initializes CsException with no inner exception. As a
 * result, merge stores "null" for both null and empty text.
 */
using System;

namespace momo.cs.errors
{
    public class InvalidOperationException : momo.cs.errors.CsException
    {
        public InvalidOperationException(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public InvalidOperationException(string message) : base(haxe.lang.EmptyObject.EMPTY)
        {
            momo.cs.errors.InvalidOperationException.__hx_ctor_momo_cs_errors_InvalidOperationException(this, message);
        }

        public static void __hx_ctor_momo_cs_errors_InvalidOperationException(momo.cs.errors.InvalidOperationException __hx_this, string message)
        {
            if ((message == default(string)))
            {
                message = "";
            }
            
            global::momo.cs.errors.CsException.__hx_ctor_momo_cs_errors_CsException(__hx_this, message, default(global::momo.cs.errors.CsException));
        }

    }
}
