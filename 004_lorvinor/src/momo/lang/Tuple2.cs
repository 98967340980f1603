/*
 * Stores two independently typed items as a small generic tuple on the haxe.lang runtime object
 * model. item1 and item2 can be reached directly or by hash through the dynamic get and set
 * overrides. Construction with two items runs a static initializer that assigns them, while the
 * EmptyObject constructor produces a blank tuple. Converting to other type arguments hands back
 * the same object when the types match, and otherwise a field-by-field copy.
 */
using System;
using haxe.lang;

namespace momo.lang{
	public class Tuple2<T1, T2> : haxe.lang.HxObject, momo.lang.Tuple2 {
		public    Tuple2(haxe.lang.EmptyObject empty){
		}
		
		
		public    Tuple2(T1 item1, T2 item2){
			// The initializer is generic in its own parameters, so the object arguments on the
			// owner type have no effect on the stored types.
			momo.lang.Tuple2<object, object>.__hx_ctor_momo_lang_Tuple2<T1, T2>(this, haxe.lang.Runtime.genericCast<T1>(item1), haxe.lang.Runtime.genericCast<T2>(item2));
		}
		
		
		public static    void __hx_ctor_momo_lang_Tuple2<T1_c, T2_c>(momo.lang.Tuple2<T1_c, T2_c> __hx_this, T1_c item1, T2_c item2){
			__hx_this.item1 = item1;
			__hx_this.item2 = item2;
		}
		
		
		/// <summary>
		/// Null stays null, and any other tuple decides through its own virtual cast method.
		/// </summary>
		public static new object __hx_cast<T1_c_c, T2_c_c>(momo.lang.Tuple2 me){
			if (( me ) == null){
				return null;
			}
			
			return me.momo_lang_Tuple2_cast<T1_c_c, T2_c_c>();
		}
		
		
		public  T1 item1;
		
		public  T2 item2;
		
		public  virtual   object momo_lang_Tuple2_cast<T1_c, T2_c>(){
			// Identical type arguments need no conversion, so the caller receives this very
			// instance.
			if (( haxe.lang.Runtime.eq(typeof(T1), typeof(T1_c)) ) && ( haxe.lang.Runtime.eq(typeof(T2), typeof(T2_c)) )){
				return this;
			}
			
			// A blank tuple is created and then filled by reflection, one reported field at a
			// time. The result does not share later writes with this one.
			momo.lang.Tuple2<T1_c, T2_c> copy = new momo.lang.Tuple2<T1_c, T2_c>(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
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
					case (int) 1108126654:
					{
						// The double is boxed and cast to T1, and the original value is returned
						// to the caller.
						item1 = haxe.lang.Runtime.genericCast<T1>(((object) (value) ));
						return value;
					}
					
					
					case (int) 1108126655:
					{
						item2 = haxe.lang.Runtime.genericCast<T2>(((object) (value) ));
						return value;
					}
					
					
					default:
					{
						// Any other hash is left to the base object.
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public  override   object __hx_setField(string @field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash){
					case (int) 1108126654:
					{
						item1 = haxe.lang.Runtime.genericCast<T1>(value);
						return value;
					}
					
					
					case (int) 1108126655:
					{
						item2 = haxe.lang.Runtime.genericCast<T2>(value);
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
					case (int) 1108126654:
					{
						return item1;
					}
					
					
					case (int) 1108126655:
					{
						return item2;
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
					case (int) 1108126654:
					{
						return haxe.lang.Runtime.toDouble(((object) (this.item1) ));
					}
					
					
					case (int) 1108126655:
					{
						return haxe.lang.Runtime.toDouble(((object) (this.item2) ));
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public  override   void __hx_getFields(Array<object> baseArr){
			// item2 is pushed before item1, ahead of whatever the base class adds.
			baseArr.push("item2");
			baseArr.push("item1");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
