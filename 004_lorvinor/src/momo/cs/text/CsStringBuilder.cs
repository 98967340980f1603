/*
 * Accumulates text in one string field, _buffer, which grows by concatenation. The constructor
 * accepts any value but keeps only strings. appendFormat formats a template with either one string
 * argument or an array and appends the result, and get_length reports the buffer's character
 * count. The reflection hooks let the runtime read _buffer and length, write _buffer, and call
 * appendFormat and get_length by name hash.
 */
using System;

namespace momo.cs.text
{
    public class CsStringBuilder : haxe.lang.HxObject
    {
        public CsStringBuilder(haxe.lang.EmptyObject empty)
        {
        }

        public CsStringBuilder(object initial)
        {
            global::momo.cs.text.CsStringBuilder.__hx_ctor_momo_cs_text_CsStringBuilder(this, initial);
        }

        public static void __hx_ctor_momo_cs_text_CsStringBuilder(momo.cs.text.CsStringBuilder __hx_this, object initial)
        {
            // A null initial value gives an empty buffer.
            if ((initial == null))
            {
                __hx_this.@_buffer = "";
                return;
            }
            
            if ((initial is string ))
            {
                __hx_this.@_buffer = global::haxe.lang.Runtime.toString(initial);
                return;
            }
            
            // Non-string initial values are ignored and also give an empty buffer; for example,
            // new CsStringBuilder(42) starts empty.
            __hx_this.@_buffer = "";
        }

        public virtual int get_length()
        {
            // Counts UTF-16 code units, as string.Length does.
            return this._buffer.Length;
        }

        public virtual void appendFormat(string text, string arg, Array<object> args)
        {
            // arg takes priority: when it is non-null, args is ignored even if given. When both
            // are null, nothing is appended.
            if ((arg != default(string)))
            {
                object obj = momo.utils.FormatUtil.formatSingle(text, arg);
                string str = default(string);
                // A formatted result that is not a string is converted with Std.string before
                // appending.
                if ((obj is string ))
                {
                    str = global::haxe.lang.Runtime.toString(obj);
                }
                else
                {
                    str = global::Std.@string(obj);
                }
                
                momo.cs.text.CsStringBuilder this1 = this;
                string this2 = this1._buffer;
                // A null result is appended as the text "null", so the buffer itself never becomes
                // null through this path.
                string v = ( this2 + ( ( ( (str == default(string)) ) ? ( "null" ) : ( (string) (@str) ) ) ) );
                this1._buffer = ((string) (v) );
            }
            else
            {
                if ((args != null))
                {
                    // The array form goes through CsString_Impl_.formatWithArray and is appended
                    // the same way as the single-argument form.
                    object obj1 = momo.cs._CsString.CsString_Impl_.formatWithArray(text, args);
                    string str1 = default(string);
                    if ((obj1 is string ))
                    {
                        str1 = global::haxe.lang.Runtime.toString(obj1);
                    }
                    else
                    {
                        str1 = global::Std.@string(obj1);
                    }
                    
                    momo.cs.text.CsStringBuilder this3 = this;
                    string this4 = this3._buffer;
                    string v1 = ( this4 + ( ( ( (str1 == default(string)) ) ? ( "null" ) : ( (string) (str1) ) ) ) );
                    this3._buffer = ((string) (v1) );
                }
                
            }
            
        }

        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 1057738399:
                {
                    // Setting _buffer by reflection replaces the whole text. length has no setter
                    // case and goes to the base class.
                    this.@_buffer = global::haxe.lang.Runtime.toString(value);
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
                // Method names return closures bound to this instance; calling one lands in
                // __hx_invokeField.
                case 685556913:
                {
                    return new global::haxe.lang.Closure(this, "appendFormat", 685556913);
                }

                
                case 261031087:
                {
                    return new global::haxe.lang.Closure(this, "get_length", 261031087);
                }

                
                case 1057738399:
                {
                    return this.@_buffer;
                }

                
                // The length property is computed from get_length on each read rather than stored.
                case 520590566:
                {
                    return this.get_length();
                }

                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }

            }

        }


        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 520590566:
                {
                    return ( (double) (this.get_length()) );
                }

                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }

            }

        }


        public override object __hx_invokeField(string field, int hash, Array dynargs)
        {
            switch (hash)
            {
                case 261031087:
                {
                    return this.get_length();
                }

                
                case 685556913:
                {
                    // Dynamic calls read exactly three arguments: the template, the single
                    // argument and the array, in that order.
                    this.appendFormat(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ( (global::Array<object>) (global::Array<object>.__hx_cast<object>(( (global::Array) (dynargs[2]) ))) ));
                    return default(object);
                }

                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }

            }

        }


        public override void __hx_getFields(Array<object> baseArr)
        {
            baseArr.push("_buffer");
            // length is listed alongside _buffer even though it is computed; reflected reads of it
            // go through get_length.
            baseArr.push("length");
            base.__hx_getFields(baseArr);
        }

        public string _buffer;
    }
}
