/*
 * Models a token response with two nested parts: service, which carries an error code and
 * description, and result, which carries the auth token. It implements ITelraniaResponseDTO by
 * reading the status and error text from service, and IMappedData by mapping each part into its
 * own DTO. __mapFrom must run, or service must be assigned, before getStatusCode or
 * getErrorDescription is called, because both read through service. The __hx_* overrides expose
 * the two parts and four methods to the Haxe runtime by hash.
 */
using System;

namespace lorvinor.authentication.communicators.data {
	public class TelraniaTokenResponseDTO : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, global::coma.mapper.IMappedData {
		
		public TelraniaTokenResponseDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TelraniaTokenResponseDTO() {
			global::lorvinor.authentication.communicators.data.TelraniaTokenResponseDTO.__hx_ctor_pf_authentication_communicators_data_TelraniaTokenResponseDTO(this);
		}
		
		
		public static void __hx_ctor_pf_authentication_communicators_data_TelraniaTokenResponseDTO(global::lorvinor.authentication.communicators.data.TelraniaTokenResponseDTO __hx_this) {
		}
		
		
		/// <summary>
		/// Reads errorCode from the nested service object; if service is null, this throws
		/// NullReferenceException.
		/// </summary>
		public virtual int getStatusCode() {
			return this.service.errorCode;
		}
		
		
		public virtual string getErrorDescription() {
			return this.service.errorDescription;
		}
		
		
		/// <summary>
		/// Each part follows three cases. If the key is absent, the field is untouched. If the key
		/// is present with a null value, the field is set to null. If the key holds data, the
		/// existing nested object is reused, or created if null, and then mapped in place. Because
		/// of that reuse, mapping twice onto the same response merges into the earlier service
		/// object instead of replacing it.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "service")) {
				global::lorvinor.authentication.communicators.data.TelraniaTokenServiceResponseDTO a = default(global::lorvinor.authentication.communicators.data.TelraniaTokenServiceResponseDTO);
				if (__context.__getField(__data, "service") != null) {
					a = this.service;
					// The default of a class type is null, so this test creates a nested object
					// only when none exists yet.
					if ((a == default(global::lorvinor.authentication.communicators.data.TelraniaTokenServiceResponseDTO))) {
						a = new global::lorvinor.authentication.communicators.data.TelraniaTokenServiceResponseDTO();
					}
					
					a.__mapFrom(__context, __context.__getField(__data, "service"));
				}
				
				// This runs whether the source value is null or not, so a null service in the data
				// clears the field.
				this.service = a;
			}
			
			// Same three-case handling as service, applied to result.
			if (global::Reflect.hasField(__data, "result")) {
				global::lorvinor.authentication.communicators.data.TelraniaTokenResultResponseDTO b = default(global::lorvinor.authentication.communicators.data.TelraniaTokenResultResponseDTO);
				if (__context.__getField(__data, "result") != null) {
					b = this.result;
					if ((b == default(global::lorvinor.authentication.communicators.data.TelraniaTokenResultResponseDTO))) {
						b = new global::lorvinor.authentication.communicators.data.TelraniaTokenResultResponseDTO();
					}
					
					b.__mapFrom(__context, __context.__getField(__data, "result"));
				}
				
				this.result = b;
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 36510773:
				{
					this.service = ((global::lorvinor.authentication.communicators.data.TelraniaTokenServiceResponseDTO) (value) );
					return value;
				}
				
				
				case 142895325:
				{
					this.result = ((global::lorvinor.authentication.communicators.data.TelraniaTokenResultResponseDTO) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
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
				
				
				// The interface getters are also reachable as closures, so dynamic callers can
				// read the status and error text without a typed reference.
				case 577225418:
				{
					return new global::haxe.lang.Closure(this, "getErrorDescription", 577225418);
				}
				
				
				case 43295157:
				{
					return new global::haxe.lang.Closure(this, "getStatusCode", 43295157);
				}
				
				
				case 142895325:
				{
					return this.result;
				}
				
				
				case 36510773:
				{
					return this.service;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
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
				
				
				// Unlike the void mapper methods, these two return their result directly; the int
				// status code is boxed.
				case 577225418:
				{
					return this.getErrorDescription();
				}
				
				
				case 43295157:
				{
					return this.getStatusCode();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("result");
			baseArr.push("service");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Both parts start null; getStatusCode and getErrorDescription depend only on service.
		/// </summary>
		public global::lorvinor.authentication.communicators.data.TelraniaTokenServiceResponseDTO service;
		
		public global::lorvinor.authentication.communicators.data.TelraniaTokenResultResponseDTO result;
	}
}
