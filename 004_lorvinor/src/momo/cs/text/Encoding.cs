/*
 * Base text-encoding type whose get_UTF_8 accessor creates a new UTF8Encoding on each call, with
 * the byte-order-mark option left null. In this class, getChars throws NotImplementedException
 * with the message "Encoding#getChars not implemented.". The reflection hooks let the runtime
 * fetch getChars as a closure and invoke it by hash.
 */
using System;

namespace momo.cs.text
{
    public class Encoding : haxe.lang.HxObject
    {
        public Encoding(haxe.lang.EmptyObject empty)
        {
        }

        public Encoding()
        {
            momo.cs.text.Encoding.__hx_ctor_momo_cs_text_Encoding(this);
        }

        public static void __hx_ctor_momo_cs_text_Encoding(momo.cs.text.Encoding __hx_this)
        {
        }

        public static global::momo.cs.text.UTF8Encoding get_UTF_8()
        {
            // A fresh instance per call, so two results are never the same object.
            return new global::momo.cs.text.UTF8Encoding(default(haxe.lang.Null<bool>));
        }

        public virtual Array<object> getChars(haxe.io.Bytes bytes, int index, int count)
        {
            throw global::haxe.lang.HaxeException.wrap(( (global::momo.cs.errors.NotImplementedException) (new global::momo.cs.errors.NotImplementedException("Encoding#getChars")) ));
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 629845095:
                {
                    return new global::haxe.lang.Closure(this, "getChars", 629845095);
                }

                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }

            }

        }


        public override object __hx_invokeField(string field, int hash, Array dynargs)
        {
            if ((hash == 629845095))
            {
                // Dynamic calls pass bytes, index and count in that order; index and count are
                // converted with Runtime.toInt.
                return this.getChars(( (haxe.io.Bytes) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
            }
            
            return base.__hx_invokeField(field, hash, dynargs);
        }

    }
}
