/*
 * Holds one key and one value as a generic pair on the haxe.lang runtime object model, so the two
 * fields can be read and written by hash through the dynamic accessors as well as directly. The
 * public constructor sends both arguments to a static initializer, which assigns them. The
 * EmptyObject constructor leaves both fields at their defaults so that a copy can be filled in
 * afterwards. A cast to other type arguments either returns the same instance or builds a new pair
 * and copies each reflected field into it.
 */
using System;
using System.Collections.Generic;
using haxe.lang;

namespace momo.lang{
	public class KeyValuePair<TKey, TValue> : haxe.lang.HxObject, momo.lang.KeyValuePair {
		public    KeyValuePair(haxe.lang.EmptyObject empty){
		}
		
		
		public    KeyValuePair(TKey key, TValue value){
			// The owning class is closed over object here, but the initializer is generic in its
			// own parameters, so this pair's TKey and TValue decide the types.
			momo.lang.KeyValuePair<object, object>.__hx_ctor_momo_lang_KeyValuePair<TKey, TValue>(this, haxe.lang.Runtime.genericCast<TKey>(key), haxe.lang.Runtime.genericCast<TValue>(value));
		}
		
		
		public static    void __hx_ctor_momo_lang_KeyValuePair<TKey_c, TValue_c>(momo.lang.KeyValuePair<TKey_c, TValue_c> __hx_this, TKey_c key, TValue_c value){
			__hx_this.key = key;
			__hx_this.value = value;
		}
		
		
		/// <summary>
		/// A null input gives null. Otherwise the virtual instance cast does the work, so a
		/// subclass can override how it converts.
		/// </summary>
		public static new object __hx_cast<TKey_c_c, TValue_c_c>(momo.lang.KeyValuePair me){
			if (( me ) == null){
				return null;
			}
			
			return me.momo_lang_KeyValuePair_cast<TKey_c_c, TValue_c_c>();
		}
		
		
		public  TKey key;
		
		public  TValue value;
		
		public  virtual   object momo_lang_KeyValuePair_cast<TKey_c, TValue_c>(){
			// When both type arguments match exactly, the same instance comes back, and writes
			// through either reference affect the same fields.
			if (( haxe.lang.Runtime.eq(typeof(TKey), typeof(TKey_c)) ) && ( haxe.lang.Runtime.eq(typeof(TValue), typeof(TValue_c)) )){
				return this;
			}
			
			// Otherwise a blank pair of the requested types is made without running the
			// initializer. Each field name that Reflect.fields reports is then copied across with
			// Reflect.field and Reflect.setField, so the copy is a separate object that starts
			// with this pair's data.
			momo.lang.KeyValuePair<TKey_c, TValue_c> copy = new momo.lang.KeyValuePair<TKey_c, TValue_c>(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			Array<object> fields = global::Reflect.fields(this);
			int index = 0;
			while (( index < fields.length )) {
				string field = haxe.lang.Runtime.toString(fields[index]);
				++index;
				global::Reflect.setField(copy, field, global::Reflect.field(this, field));
			}
			
			return copy;
		}
		
		
		public  override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties){
			unchecked {
				switch (hash){
					// A double written to this field is boxed and cast to TKey. The incoming value
					// is returned as given, as in every setter case here.
					case (int) 5343647:
					{
						this.key = haxe.lang.Runtime.genericCast<TKey>(((object) (value) ));
						return value;
					}
					
					
					case (int) 834174833:
					{
						this.value = haxe.lang.Runtime.genericCast<TValue>(((object) (value) ));
						return value;
					}
					
					
					default:
					{
						// Hashes not handled above go to the base object, so other fields keep
						// their default behaviour.
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public  override   object __hx_setField(string @field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash){
					case (int) 5343647:
					{
						this.key = haxe.lang.Runtime.genericCast<TKey>(value);
						return value;
					}
					
					
					case (int) 834174833:
					{
						this.value = haxe.lang.Runtime.genericCast<TValue>(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public  override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash){
					case (int) 5343647:
					{
						return this.key;
					}
					
					
					case (int) 834174833:
					{
						return this.value;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public  override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties){
			unchecked {
				switch (hash){
					case (int) 5343647:
					{
						return haxe.lang.Runtime.toDouble(((object) (this.key) ));
					}
					
					
					case (int) 834174833:
					{
						return haxe.lang.Runtime.toDouble(((object) (this.value) ));
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public  override   void __hx_getFields(Array<object> baseArr){
			// These two names are pushed before the base class appends its own, so they come first
			// in the list.
			baseArr.push("value");
			baseArr.push("key");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
