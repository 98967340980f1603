/*
 * Signals that an operation was canceled before it finished. The initializer replaces a null
 * message with an empty string and calls the CsException initializer with no inner exception,
 * where merge stores empty text as "null".
 */
using System;

namespace momo.cs.errors
{
    public class OperationCanceledException : momo.cs.errors.CsException
    {
        public OperationCanceledException(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public OperationCanceledException(string message) : base(haxe.lang.EmptyObject.EMPTY)
        {
            momo.cs.errors.OperationCanceledException.__hx_ctor_momo_cs_errors_OperationCanceledException(this, message);
        }

        public static void __hx_ctor_momo_cs_errors_OperationCanceledException(momo.cs.errors.OperationCanceledException __hx_this, string message)
        {
            if ((message == default(string)))
            {
                message = "";
            }
            
            global::momo.cs.errors.CsException.__hx_ctor_momo_cs_errors_CsException(__hx_this, message, default(global::momo.cs.errors.CsException));
        }

    }
}
