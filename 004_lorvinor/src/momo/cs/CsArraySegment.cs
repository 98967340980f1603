/*
 * Describes a window onto a Haxe Array: the array, a start offset and an element count. Reflection
 * hooks let the runtime read, write and list those three fields by name hash. The public
 * constructor hands its arguments to a static initializer, which picks defaults for a missing
 * offset or count. Converting to another element type goes through __hx_cast, which either returns
 * the same instance or builds a blank one with the EmptyObject constructor and copies each
 * reflected field into it through __hx_setField.
 */
using System;

namespace momo.cs
{
    public class CsArraySegment<T> : haxe.lang.HxObject, CsArraySegment, haxe.lang.IHxObject, haxe.lang.IGenericObject
    {
        public CsArraySegment(haxe.lang.EmptyObject empty)
        {
        }

        public CsArraySegment(Array<T> arr, haxe.lang.Null<int> offset, haxe.lang.Null<int> count)
        {
            // The static initializer is generic in its own type parameter, so it is reached
            // through the object instantiation of the class and given this instance to fill.
            momo.cs.CsArraySegment<object>.__hx_ctor_momo_cs_CsArraySegment<T>(this, arr, offset, count);
        }

        /// <summary>
        /// A null offset or count becomes 0. When the array is non-null and the count is 0, the
        /// count becomes the rest of the array after the offset. For example, length 10 with offset
        /// 3 and a null count gives count 7, while count 4 stays 4. An explicit count of 0 behaves
        /// like a null count. A null array keeps the count as given.
        /// </summary>
        public static void __hx_ctor_momo_cs_CsArraySegment<T_c>(momo.cs.CsArraySegment<T_c> __hx_this, Array<T_c> arr, haxe.lang.Null<int> offset, haxe.lang.Null<int> count)
        {
            int c = !count.hasValue ? (int) (0) : count.@value;
            int o = !offset.hasValue ? (int) (0) : offset.@value;
            __hx_this.array = arr;
            __hx_this.count = ( ( __hx_this.array != null && ( c == 0 ) ) ? ( __hx_this.array.length - o ) : c );
            __hx_this.@offset = o;
        }

        /// <summary>
        /// Returns null for a null segment; otherwise the instance decides how to present itself
        /// under the element type T_c_c.
        /// </summary>
        public static new object __hx_cast<T_c_c>(momo.cs.CsArraySegment me)
        {
            return me == null ? (object) (null) : me.@momo_cs_CsArraySegment_cast<T_c_c>();
        }

        public virtual object momo_cs_CsArraySegment_cast<T_c>()
        {
            // if the type is same, don't need to cast
            if (global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c)))
            {
                return (object) (this);
            }
            
            // The EmptyObject constructor skips initialization, so every field of the copy comes
            // from the loop below.
            global::momo.cs.CsArraySegment<T_c> result = new momo.cs.CsArraySegment<T_c>(haxe.lang.EmptyObject.EMPTY);
            Array<object> fields = global::Reflect.fields(this);
            
            int i = 0;
            while (( i < fields.length ))
            {
                string fieldName = global::haxe.lang.Runtime.toString(fields[i++]);
                // Reflect.setField on the copy reaches __hx_setField, where the array value is
                // recast to the copy's element type and offset and count are converted to int.
                global::Reflect.setField(result, fieldName, global::Reflect.field(this, fieldName));
            }
            return result;
        }

        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 630156697:
                {
                    // The value is cast to Array<T> through the runtime's array cast rather than a
                    // plain C# cast, so an array of another element type can be accepted.
                    this.array = (Array<T>) (global::Array<object>.__hx_cast<T>(( (global::Array) (value) )));
                    return value;
                }

                
                case 1614780307:
                {
                    this.@offset = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }

                
                case 1248019663:
                {
                    this.count = global::haxe.lang.Runtime.toInt(value);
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
                case 630156697:
                {
                    return this.array;
                }

                
                case 1614780307:
                {
                    return this.@offset;
                }

                
                case 1248019663:
                {
                    return this.count;
                }

                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }

            }

        }


        /// <summary>
        /// The double overloads truncate with an (int) cast, so writing 2.9 stores 2.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
        {
            switch (hash)
            {
                case 1614780307:
                {
                    this.@offset = ((int) (value) );
                    return value;
                }

                
                case 1248019663:
                {
                    this.count = ((int) (value) );
                    return value;
                }

                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }

            }

        }


        /// <summary>
        /// Numeric reads return offset and count widened to double. The array field has no numeric
        /// form and falls through to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 1614780307:
                {
                    return this.@offset;
                }

                
                case 1248019663:
                {
                    return this.count;
                }

                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }

            }

        }


        /// <summary>
        /// Adds this class's three field names before the base class appends its own.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr)
        {
            baseArr.push("array");
            baseArr.push("offset");
            baseArr.push("count");
            base.__hx_getFields(baseArr);
        }

        /// <summary>
        /// Backing array, which may be null. In that case the constructor leaves count exactly as
        /// passed.
        /// </summary>
        public Array<T> array;
        
        /// <summary>
        /// Number of elements in the window, counted from offset. The constructor does not check
        /// that offset + count fits the array length, so callers keep that range.
        /// </summary>
        public int count;
        
        public int offset;

    }
}
