/*
 * Base of the momo.cs.errors exceptions: a message plus an optional inner CsException.
 * Initialization merges the inner exception's message into this one, so each level of nesting
 * wraps the text again. Static helpers turn arbitrary thrown values into CsException (wrap,
 * stringifyError), throw a new one wrapped in HaxeException (throwError), and shorten long text
 * (cutString). Subclasses chain to the static initializer rather than to a C# base constructor.
 * Both toString and the reflection hooks expose message and innerException.
 */
using System;

namespace momo.cs.errors
{
    public class CsException : haxe.lang.HxObject
    {
        static CsException()
        {
            // Limit used by cutString: strings longer than 1000 characters are cut.
            momo.cs.errors.CsException.MAX_STRING_LENGTH = 1000;
        }

        public CsException(haxe.lang.EmptyObject empty)
        {
        }

        public CsException(string message, momo.cs.errors.CsException inner)
        {
            global::momo.cs.errors.CsException.__hx_ctor_momo_cs_errors_CsException(this, message, inner);
        }

        public static void __hx_ctor_momo_cs_errors_CsException(momo.cs.errors.CsException __hx_this, string message, momo.cs.errors.CsException inner)
        {
            // The merge happens before storing, so message holds the combined text. For example,
            // "save failed" with an inner "disk full" becomes "message=(save failed) inner=(disk
            // full)".
            message = momo.cs.errors.CsException.merge(message, inner);
            __hx_this.@message = message;
            __hx_this.@innerException = inner;
        }

        public static momo.cs.errors.CsException wrap(object e)
        {
            // A value that is already a CsException is returned as is, so wrapping never nests an
            // existing one.
            if ((e is momo.cs.errors.CsException ))
            {
                return ( (momo.cs.errors.CsException) (e) );
            }
            
            // Anything else becomes a new CsException whose message describes the value and which
            // has no inner exception.
            return new momo.cs.errors.CsException(momo.cs.errors.CsException.stringifyError(e), default(global::momo.cs.errors.CsException));
        }

        public static void throwError(string message, object inner)
        {
            // A null inner gives no inner exception. Otherwise inner goes through wrap, so any
            // thrown value can be chained.
            throw global::haxe.lang.HaxeException.wrap(( (global::momo.cs.errors.CsException) (new global::momo.cs.errors.CsException(message, ( ( inner != default(object) )) ? ( (global::momo.cs.errors.CsException) (momo.cs.errors.CsException.wrap(inner)) ) : default(global::momo.cs.errors.CsException) )) ));
        }

        public static string stringifyError(object e)
        {
            // null and strings are used directly as the message text.
            if ((( e == default(object) ) || ( (e is string) )))
            {
                return global::haxe.lang.Runtime.toString(e);
            }
            
            // Other values are described as "object=" plus their string form, followed by ",
            // name=value" for each instance field of their class. For example, an object with
            // field code set to 5 adds ", code=5".
            string message = global::haxe.lang.Runtime.concat("object=", global::Std.@string(e));
            global::System.Type c = global::Type.getClass<object>(e);
            Array<object> fields = global::Type.getInstanceFields(c);
            int _g = 0;
            while ((_g < fields.length))
            {
                string fieldName = global::haxe.lang.Runtime.toString(fields[_g]);
                ++_g;
                string fieldValue = global::haxe.lang.Runtime.toString(global::Reflect.field(e, fieldName));
                message = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(message, ", "), fieldName), "="), fieldValue);
            }
            
            return message;
        }

        public static string cutString(string str)
        {
            // Null and strings of up to MAX_STRING_LENGTH characters come back unchanged. A longer
            // string keeps its first 1000 characters plus "...", giving 1003 characters.
            if ((( ! (( str == default(string) ))) && ( ( str.Length > momo.cs.errors.CsException.MAX_STRING_LENGTH ) )))
            {
                return global::haxe.lang.Runtime.concat(global::haxe.lang.StringExt.substr(str, 0, new global::haxe.lang.Null<int>(momo.cs.errors.CsException.MAX_STRING_LENGTH, true)), "...");
            }
            
            return str;
        }

        public static string merge(string message, momo.cs.errors.CsException inner)
        {
            // Null and empty messages both become the text "null" here. That is why subclasses
            // that map null to "" still end up storing "null".
            if ((( message == default(string) ) || ( global::haxe.lang.Runtime.eq(message, "") )))
            {
                message = "null";
            }
            
            if ((inner != null))
            {
                // Only the inner exception's own message is used. That message already contains
                // its own merged inner text, so deeper chains nest parentheses.
                return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("message=(", message), ") inner=("), inner.@message), ")");
            }
            else
            {
                return message;
            }
            
        }

        public virtual string toString()
        {
            return this.@message;
        }

        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 437335495:
                {
                    this.@message = global::haxe.lang.Runtime.toString(value);
                    return value;
                }

                
                case 1986321369:
                {
                    this.@innerException = ( (global::momo.cs.errors.CsException) (value) );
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
                case 946786476:
                {
                    // Reading the toString field yields a closure bound to this object; calling it
                    // lands in __hx_invokeField.
                    return new global::haxe.lang.Closure(this, "toString", 946786476);
                }

                
                case 437335495:
                {
                    return this.@message;
                }

                
                case 1986321369:
                {
                    return this.@innerException;
                }

                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }

            }

        }


        public override object __hx_invokeField(string field, int hash, Array dynargs)
        {
            if ((hash == 946786476))
            {
                return this.toString();
            }
            
            return base.__hx_invokeField(field, hash, dynargs);
        }


        public override void __hx_getFields(Array<object> baseArr)
        {
            baseArr.push("message");
            baseArr.push("innerException");
            base.__hx_getFields(baseArr);
        }

        /// <summary>
        /// ToString forwards to toString, so C# callers and reflective callers see the same merged
        /// message.
        /// </summary>
        public override string ToString()
        {
            return ((string) (this.toString()) );
        }

        public static int MAX_STRING_LENGTH;
        
        /// <summary>
        /// Direct inner exception; its message is already part of message.
        /// </summary>
        public global::momo.cs.errors.CsException innerException;
        
        public string message;
    }
}
