/*
 * Holds the auth token string from the result part of a token response. TelraniaTokenResponseDTO
 * creates or reuses an instance and calls its __mapFrom with the result data, which copies
 * authToken only when that key is present. The hash-based overrides let the Haxe runtime read and
 * write authToken and fetch or invoke the two mapper methods.
 */
using System;

namespace lorvinor.authentication.communicators.data {
	public class TelraniaTokenResultResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public TelraniaTokenResultResponseDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TelraniaTokenResultResponseDTO() {
			global::lorvinor.authentication.communicators.data.TelraniaTokenResultResponseDTO.__hx_ctor_pf_authentication_communicators_data_TelraniaTokenResultResponseDTO(this);
		}
		
		
		public static void __hx_ctor_pf_authentication_communicators_data_TelraniaTokenResultResponseDTO(global::lorvinor.authentication.communicators.data.TelraniaTokenResultResponseDTO __hx_this) {
		}
		
		
		/// <summary>
		/// The parent reuses this object across mappings, so a result without authToken keeps any
		/// token stored earlier.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "authToken")) {
				this.authToken = global::haxe.lang.Runtime.toString(__context.__getField(__data, "authToken"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Single-field setter: stores Runtime.toString of the value and returns the original
		/// object. Other hashes go to the base.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			if (hash == 632765041) {
				this.authToken = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			
			return base.__hx_setField(@field, hash, value, handleProperties);
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 632765041:
				{
					return this.authToken;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The DataMapper is taken from dynargs[0] and the data from dynargs[1]; a wrong type at
		/// index 0 makes the cast throw.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("authToken");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Null until it is mapped or set.
		/// </summary>
		public string authToken;
	}
}
