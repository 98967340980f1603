/*
 * Encodes strings as UTF-8 into haxe.io.Bytes. getBytes asks System.Text.Encoding.UTF8 for the
 * bytes, copies them into an Array<int>, then copies that array into a Bytes buffer of the same
 * length. It inherits getChars from Encoding, and its reflection hooks expose getBytes both as a
 * closure and as a dynamic call.
 */
using System;

namespace momo.cs.text
{
    public class UTF8Encoding : momo.cs.text.Encoding
    {
        public UTF8Encoding(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public UTF8Encoding(haxe.lang.Null<bool> encoderShouldEmitUTF8Identifier) : base(haxe.lang.EmptyObject.EMPTY)
        {
            momo.cs.text.UTF8Encoding.__hx_ctor_momo_cs_text_UTF8Encoding(this, encoderShouldEmitUTF8Identifier);
        }

        public static void __hx_ctor_momo_cs_text_UTF8Encoding(momo.cs.text.UTF8Encoding __hx_this, haxe.lang.Null<bool> encoderShouldEmitUTF8Identifier)
        {
            bool encoderShouldEmitUTF8Identifier1 = encoderShouldEmitUTF8Identifier.hasValue && encoderShouldEmitUTF8Identifier.@value;
            global::momo.cs.text.Encoding.__hx_ctor_momo_cs_text_Encoding(__hx_this);
        }

        public virtual haxe.io.Bytes getBytes(string str)
        {
            Array<int> strBytes = default(Array<int>);
            // Each character becomes one to four bytes; for example, "aé" gives three bytes: 61
            // for a, then C3 A9 for é. A null str makes GetBytes throw ArgumentNullException.
            byte[] bytes = global::System.Text.Encoding.UTF8.GetBytes(str);
            strBytes = new Array<int>();
            {
                uint __hx_current = ((uint) (0) );
                byte[] bytes1 = bytes;
                __hx_current = ((uint) (0) );
                while ((__hx_current < ((uint) (bytes1.Length) )))
                {
                    // Each byte is stored as an int from 0 to 255, so no sign is introduced.
                    byte b = bytes1[ ((int) (__hx_current++) ) ];
                    strBytes.push(((int) (b) ));
                }
                
            }
            
            // alloc sizes the result to exactly the byte count, so the copy loop fills every
            // position.
            haxe.io.Bytes result = haxe.io.Bytes.alloc(strBytes.length);
            int _g1 = 0;
            int _g = strBytes.length;
            while ((_g1 < _g))
            {
                int index = _g1++;
                // Each value came from a byte, so casting it back is lossless.
                result.b[index] = ((byte) (((int) (strBytes[index]) )) );
            }
            
            return result;
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 493819893:
                {
                    return new global::haxe.lang.Closure(this, "getBytes", 493819893);
                }

                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }

            }

        }


        public override object __hx_invokeField(string field, int hash, Array dynargs)
        {
            if ((hash == 493819893))
            {
                // The single dynamic argument is converted with Runtime.toString before encoding.
                return this.getBytes(global::haxe.lang.Runtime.toString(dynargs[0]));
            }
            
            return base.__hx_invokeField(field, hash, dynargs);
        }

    }
}
