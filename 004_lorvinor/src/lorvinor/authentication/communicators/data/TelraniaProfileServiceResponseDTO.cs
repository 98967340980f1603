/*
 * Holds a single integer code taken from a service response through the coma.mapper IMappedData
 * contract. __mapFrom copies code only when the source has that key, so a response without it
 * leaves the existing value, which is 0 for a new instance. The other overrides let the Haxe
 * runtime read and write code by hash on both the object path and the double path, and fetch or
 * call the two mapper methods.
 */
using System;

namespace lorvinor.authentication.communicators.data {
	public class TelraniaProfileServiceResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public TelraniaProfileServiceResponseDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TelraniaProfileServiceResponseDTO() {
			global::lorvinor.authentication.communicators.data.TelraniaProfileServiceResponseDTO.__hx_ctor_pf_authentication_communicators_data_TelraniaProfileServiceResponseDTO(this);
		}
		
		
		public static void __hx_ctor_pf_authentication_communicators_data_TelraniaProfileServiceResponseDTO(global::lorvinor.authentication.communicators.data.TelraniaProfileServiceResponseDTO __hx_this) {
		}
		
		
		/// <summary>
		/// For example, data {code: 200} sets code to 200 through Runtime.toInt, while data {}
		/// leaves code unchanged.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "code")) {
				this.code = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "code"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// With only one field, a single if replaces the switch. The int cast drops any fraction,
		/// so writing 404.9 stores 404.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			if (hash == 1103409453) {
				this.code = ((int) (value) );
				return value;
			}
			
			return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			if (hash == 1103409453) {
				this.code = global::haxe.lang.Runtime.toInt(value);
				return value;
			}
			
			return base.__hx_setField(@field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Besides code, the two mapper method names resolve to closures bound to this instance.
		/// </summary>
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
				
				
				case 1103409453:
				{
					return this.code;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			if (hash == 1103409453) {
				return this.code;
			}
			
			return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// dynargs must hold the DataMapper at index 0 and the source data at index 1. Both methods
		/// are void, so these cases yield null.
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
			baseArr.push("code");
			base.__hx_getFields(baseArr);
		}
		
		
		public int code;
	}
}
