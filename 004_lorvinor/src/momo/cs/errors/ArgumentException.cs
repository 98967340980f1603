/*
 * Adds a parameter name to the SystemException chain. The public constructor uses the EmptyObject
 * base constructors, which do nothing, so initialization happens once, through the chained static
 * initializers. The static initializer first sets the message and inner exception through
 * SystemException and then stores paramName. The reflection hooks expose paramName by hash and
 * pass every other field to the base class.
 */
using System;

namespace momo.cs.errors
{
    public class ArgumentException : momo.cs.errors.SystemException
    {
        public ArgumentException(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public ArgumentException(string message, string paramName, momo.cs.errors.CsException inner) : base(haxe.lang.EmptyObject.EMPTY)
        {
            momo.cs.errors.ArgumentException.__hx_ctor_momo_cs_errors_ArgumentException(this, message, paramName, inner);
        }

        public static void __hx_ctor_momo_cs_errors_ArgumentException(momo.cs.errors.ArgumentException __hx_this, string message, string paramName, momo.cs.errors.CsException inner)
        {
            momo.cs.errors.SystemException.__hx_ctor_momo_cs_errors_SystemException(__hx_this, message, inner);
            __hx_this.@paramName = paramName;
        }

        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 963504504:
                {
                    // Reflective writes convert any value to a string with Runtime.toString before
                    // storing it.
                    this.@paramName = global::haxe.lang.Runtime.toString(value);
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
                case 963504504:
                {
                    return this.@paramName;
                }

                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }

            }

        }


        public override void __hx_getFields(Array<object> baseArr)
        {
            // paramName is listed before the base class's fields.
            baseArr.push("paramName");
            base.__hx_getFields(baseArr);
        }

        public string paramName;
    }
}
