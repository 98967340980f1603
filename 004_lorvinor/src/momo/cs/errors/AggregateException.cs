/*
 * Carries a list of inner exceptions. The initializer builds the list from a copy of the caller's
 * array and puts the single inner exception in front of it. It then initializes the CsException
 * part with the first list entry as innerException, so the message is merged with that entry's
 * message.
 */
using System;

namespace momo.cs.errors
{
    public class AggregateException : momo.cs.errors.CsException
    {
        public AggregateException(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public AggregateException(string message, momo.cs.errors.CsException inner, Array<object> exceptions) : base(haxe.lang.EmptyObject.EMPTY)
        {
            momo.cs.errors.AggregateException.__hx_ctor_momo_cs_errors_AggregateException(this, message, inner, exceptions);
        }

        public static void __hx_ctor_momo_cs_errors_AggregateException(momo.cs.errors.AggregateException __hx_this, string message, momo.cs.errors.CsException inner, Array<object> exceptions)
        {
            if ((message == default(string)))
            {
                message = "";
            }
            
            // Copying keeps the unshift below from changing the caller's array. A null array
            // becomes a new empty one.
            if ((exceptions == null))
            {
                exceptions = new Array<object>(new object[]{});
            }
            else
            {
                exceptions = exceptions.copy();
            }
            
            if ((inner != null))
            {
                // inner goes to index 0, so it is the entry merged into the message below.
                exceptions.unshift(((object) (inner) ));
            }
            
            __hx_this.@innerExceptions = exceptions;
            // The first entry is cast to CsException, so the list's first element must be one. An
            // empty message is turned into "null" by merge. For example, message "batch" with a
            // first entry whose message is "x" gives "message=(batch) inner=(x)".
            global::momo.cs.errors.CsException.__hx_ctor_momo_cs_errors_CsException(__hx_this, message, ( (( exceptions.length > 0 )) ? ( (global::momo.cs.errors.CsException) (exceptions[0]) ) : default(global::momo.cs.errors.CsException) ));
        }

        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 568033914:
                {
                    // Reflective writes go through the runtime's array cast; other hashes fall
                    // through to CsException.
                    this.@innerExceptions = ( (global::Array<object>) (global::Array<object>.__hx_cast<object>(( (global::Array) (value) ))) );
                    return value;
                }

                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }

            }

        }


        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 568033914:
                {
                    return this.@innerExceptions;
                }

                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }

            }

        }


        public override void __hx_getFields(Array<object> baseArr)
        {
            baseArr.push("innerExceptions");
            base.__hx_getFields(baseArr);
        }

        public Array<object> innerExceptions;
    }
}
