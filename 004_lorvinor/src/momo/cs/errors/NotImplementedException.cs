/*
 * Signals an operation with no implementation, as thrown by Encoding.getChars and by
 * CsArray_Impl_.resize for a null array. The initializer appends " not implemented." to the
 * message, so "Encoding#getChars" becomes "Encoding#getChars not implemented.". A null message
 * becomes just " not implemented.".
 */
using System;

namespace momo.cs.errors
{
    public class NotImplementedException : momo.cs.errors.CsException
    {
        public NotImplementedException(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public NotImplementedException(string message) : base(haxe.lang.EmptyObject.EMPTY)
        {
            momo.cs.errors.NotImplementedException.__hx_ctor_momo_cs_errors_NotImplementedException(this, message);
        }

        public static void __hx_ctor_momo_cs_errors_NotImplementedException(momo.cs.errors.NotImplementedException __hx_this, string message)
        {
            if ((message == default(string)))
            {
                message = "";
            }
            
            global::momo.cs.errors.CsException.__hx_ctor_momo_cs_errors_CsException(__hx_this, global::haxe.lang.Runtime.concat(message, " not implemented."), default(global::momo.cs.errors.CsException));
        }

    }
}
