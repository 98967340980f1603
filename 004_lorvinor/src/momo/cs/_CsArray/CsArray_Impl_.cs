/*
 * Provides static helpers for Haxe Arrays. get and set are bounds-checked and throw a wrapped
 * IndexOutOfRangeException that names the index and the length. resize changes the backing storage
 * in place and fills any new slots. resize writes those slots through set, after length has
 * already been updated, so the writes pass the same bounds check.
 */
using System;

namespace momo.cs._CsArray
{
    public sealed class CsArray_Impl_
    {
        public static T get<T>(Array<T> this1, int index)
        {
            int this2 = this1.length;
            // Valid indices run from 0 to length - 1. For example, length 3 accepts 0, 1 and 2 and
            // rejects -1 and 3. The error is wrapped in HaxeException so it can be thrown as a C#
            // exception.
            if ((( index < 0 ) || ( index >= this2 )))
            {
                throw global::haxe.lang.HaxeException.wrap(( (global::momo.cs.errors.IndexOutOfRangeException) (new global::momo.cs.errors.IndexOutOfRangeException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("CsArray#get: Index was outside the bounds of the array. index=", global::haxe.lang.Runtime.toString(index)), ", length="), global::haxe.lang.Runtime.toString(this2))) ) ));
            }
            
            T otherOperand = this1[index];
            return otherOperand;
        }

        
        public static T set<T>(Array<T> this1, int index, T value)
        {
            int this2 = this1.length;
            // Same range rule as get. The assigned value is returned, so set can be used as an
            // expression.
            if ((( index < 0 ) || ( index >= this2 )))
            {
                throw global::haxe.lang.HaxeException.wrap(( (global::momo.cs.errors.IndexOutOfRangeException) (new global::momo.cs.errors.IndexOutOfRangeException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("CsArray#set: Index was outside the bounds of the array. index=", global::haxe.lang.Runtime.toString(index)), ", length="), global::haxe.lang.Runtime.toString(this2))) ) ));
            }
            
            this1[index] = value;
            return value;
        }

        
        public static void resize<T>(Array<T> array, int newSize, haxe.lang.Function defaultValue)
        {
            // The array is resized in place, so a null array has nothing to replace and is
            // rejected.
            if ((array == null))
            {
                throw global::haxe.lang.HaxeException.wrap(( (global::momo.cs.errors.NotImplementedException) (new global::momo.cs.errors.NotImplementedException("CsArray#resize: Not supported array as null by ref.")) ));
            }
            
            if ((newSize < 0))
            {
                throw global::haxe.lang.HaxeException.wrap(( (global::momo.cs.errors.ArgumentOutOfRangeException) (new global::momo.cs.errors.ArgumentOutOfRangeException("CsArray#resize: newSize is less than zero.", default(string), default(global::momo.cs.errors.CsException))) ));
            }
            
            int oldSize = array.length;
            // System.Array.Resize replaces the backing __a array and copies the kept elements.
            // length must then be set to match, or get and set would check against the old size.
            // Shrinking simply drops trailing elements.
            global::System.Array.Resize<T>(ref array.@__a, newSize);
            array.length = newSize;
            // Only growth needs filling. An empty array with no factory skips both branches, so
            // its new slots keep the default(T) values left by System.Array.Resize.
            if ((newSize > oldSize))
            {
                // The factory is invoked once per new slot, so each slot gets its own value.
                if ((defaultValue != null))
                {
                    int _g = oldSize;
                    int _g1 = newSize;
                    while ((_g < _g1))
                    {
                        int i = _g++;
                        global::momo.cs._CsArray.CsArray_Impl_.@set<T>(array, i, global::haxe.lang.Runtime.genericCast<T>(defaultValue.__hx_invoke0_o()));
                    }
                    
                }
                else if ((oldSize > 0))
                {
                    // With no factory, the filler is chosen from the runtime type of element 0. In
                    // Haxe's ValueType order, 1 and 2 are TInt and TFloat, which give 0, and 3 is
                    // TBool, which gives false. Anything else, including a null first element,
                    // gives null. For example, [1, 2] resized to 4 becomes [1, 2, 0, 0].
                    object empty = default(object);
                    global::ValueType valueType = global::Type.@typeof(( (object) (global::momo.cs._CsArray.CsArray_Impl_.get<T>(array, 0)) ));
                    int typeIndex = valueType.index;
                    if ((( typeIndex == 1 ) || ( typeIndex == 2 )))
                    {
                        empty = 0;
                    }
                    else if ((typeIndex == 3))
                    {
                        empty = false;
                    }
                    else
                    {
                        empty = default(object);
                    }
                    
                    int _g2 = oldSize;
                    int _g3 = newSize;
                    while ((_g2 < _g3))
                    {
                        int i1 = _g2++;
                        global::momo.cs._CsArray.CsArray_Impl_.@set<T>(array, i1, global::haxe.lang.Runtime.genericCast<T>(empty));
                    }
                    
                }
                
            }
            
        }

    }
}
