/*
 * Holds a status code and an error description mapped from service data. __mapFrom copies
 * "statusCode" with Runtime.toInt and "errorDescription" with Runtime.toString, and only for keys
 * that are present. __resolveFrom does nothing. The __hx_ members expose both fields and the two
 * mapping methods by name and hash, with float paths that treat statusCode as a number.
 */
using System;
using coma=global::coma;
using lorvinor=global::lorvinor;
namespace lorvinor.invitefriends.communication.dto.response {
	
	
	public class ServiceMessage : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
		
		public ServiceMessage(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ServiceMessage() {
			global::lorvinor.invitefriends.communication.dto.response.ServiceMessage.__hx_ctor_pf_invitefriends_communication_dto_response_ServiceMessage(this);
		}
		
		
		public static void __hx_ctor_pf_invitefriends_communication_dto_response_ServiceMessage(global::lorvinor.invitefriends.communication.dto.response.ServiceMessage __hx_this) {
		}
		
		
		/// <summary>
		/// A missing key leaves its field unchanged: statusCode stays 0 and errorDescription stays
		/// null on a fresh object.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (( ( ( global::Reflect.hasField(__data, "statusCode") ) ) )) {
				this.statusCode = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "statusCode"));
			}
			if (( ( ( global::Reflect.hasField(__data, "errorDescription") ) ) )) {
				this.errorDescription = global::haxe.lang.Runtime.toString(__context.__getField(__data, "errorDescription"));
			}
		}
		
		
		/// <summary>
		/// Empty, so no field changes during resolution.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Defaults to 0 when the data has no "statusCode" key.
		/// </summary>
		public int statusCode;
		
		public string errorDescription;
		
		/// <summary>
		/// The double is narrowed with a C# int cast, which truncates toward zero; for example
		/// 404.9 is stored as 404.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 639780223:
				{
					this.statusCode = ((int) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// statusCode goes through Runtime.toInt and errorDescription through Runtime.toString;
		/// other names go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 639780223:
				{
					this.statusCode = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1749113364:
				{
					this.errorDescription = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Mapping methods come back as new closures bound to this instance; statusCode is returned
		/// boxed as object.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 705473286:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__mapFrom", 705473286)) );
				}
				
				
				case 662047574:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "__resolveFrom", 662047574)) );
				}
				
				
				case 639780223:
				{
					return this.statusCode;
				}
				
				
				case 1749113364:
				{
					return this.errorDescription;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Widens statusCode to double, so 404 comes back as 404.0.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 639780223:
				{
					return ((double) (this.statusCode) );
				}
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Casts dynargs[0] to DataMapper and passes dynargs[1] as the data to map or resolve.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			// Both mapping methods return nothing, so a successful dynamic call yields null.
			return null;
		}
		
		
		/// <summary>
		/// Pushes errorDescription and then statusCode before the base class fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("errorDescription");
			baseArr.push("statusCode");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
