/*
 * Signals an index outside an array's bounds, as thrown by CsArray_Impl_.get and set. It takes
 * only a message, maps null to an empty string and has no inner exception. merge then turns an
 * empty message into "null".
 */
using System;

namespace momo.cs.errors
{
    public class IndexOutOfRangeException : momo.cs.errors.CsException
    {
        public IndexOutOfRangeException(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public IndexOutOfRangeException(string message) : base(haxe.lang.EmptyObject.EMPTY)
        {
            momo.cs.errors.IndexOutOfRangeException.__hx_ctor_momo_cs_errors_IndexOutOfRangeException(this, message);
        }

        public static void __hx_ctor_momo_cs_errors_IndexOutOfRangeException(momo.cs.errors.IndexOutOfRangeException __hx_this, string message)
        {
            if ((message == default(string)))
            {
                message = "";
            }
            
            global::momo.cs.errors.CsException.__hx_ctor_momo_cs_errors_CsException(__hx_this, message, default(global::momo.cs.errors.CsException));
        }

    }
}
