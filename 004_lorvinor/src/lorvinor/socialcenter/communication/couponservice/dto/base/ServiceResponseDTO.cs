/*
 * Base for coupon service responses, holding a status code and an error text exposed through
 * getStatusCode and getErrorDescription. Mapping starts in __mapFrom, which calls __mapParseError,
 * which in turn calls updateStatusCode and then updateErrorDescription on the same data.
 * Subclasses call base.__mapFrom before copying their own fields. Both update methods reset their
 * field first, so a value from an earlier mapping never carries into the next.
 */
using System;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.socialcenter.communication.couponservice.dto.@base {
	public class ServiceResponseDTO : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, global::coma.mapper.IMappedData {
		public ServiceResponseDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ServiceResponseDTO() {
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_ServiceResponseDTO(this);
		}
		
		
		/// <summary>
		/// Sets error to an empty string rather than null, so getErrorDescription returns a string
		/// on a fresh instance, and code starts at 0.
		/// </summary>
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_base_ServiceResponseDTO(global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO __hx_this) {
			unchecked {
				__hx_this.error = "";
				__hx_this.code = 0;
			}
		}
		
		
		public int code;
		
		public string error;
		
		/// <summary>
		/// Returns whatever the last mapping or dynamic write left in code, which is 0 when neither
		/// key was found.
		/// </summary>
		public virtual int getStatusCode() {
			return this.code;
		}
		
		
		public virtual string getErrorDescription() {
			return this.error;
		}
		
		
		/// <summary>
		/// The context argument is not used; only the raw data is read.
		/// </summary>
		public virtual void __mapParseError(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				this.updateStatusCode(__data);
				this.updateErrorDescription(__data);
			}
		}
		
		
		public virtual void updateStatusCode(object data) {
			unchecked {
				// The reset to 0 comes first so that data lacking both keys reports 0. The key
				// code wins over resultCode: {code: 2, resultCode: 5} gives 2, {resultCode: 5}
				// gives 5 and {} gives 0.
				this.code = 0;
				if (global::Reflect.hasField(data, "code")) {
					this.code = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "code", 1103409453, false));
					// Returning here keeps resultCode from overwriting a code value already found.
					return;
				}
				
				if (global::Reflect.hasField(data, "resultCode")) {
					this.code = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "resultCode", 855931050, false));
				}
				
			}
		}
		
		
		public virtual void updateErrorDescription(object data) {
			unchecked {
				// Follows the same pattern as the status code: message is preferred over result,
				// and with neither key the text is empty rather than null. For {result: "x"} the
				// description is "x".
				this.error = "";
				if (global::Reflect.hasField(data, "message")) {
					this.error = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data, "message", 437335495, false));
					return;
				}
				
				if (global::Reflect.hasField(data, "result")) {
					this.error = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data, "result", 142895325, false));
				}
				
			}
		}
		
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			{
				// This is the only mapping work at this level, and subclasses add their own fields
				// after calling it.
				this.__mapParseError(__context, __data);
			}
			
		}
		
		
		/// <summary>
		/// Empty. Derived classes forward to it without adding any resolution of their own.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Only code has a float path, and a double is cast to int, so 1.8 becomes 1.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1103409453:
					{
						this.code = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1103409453:
					{
						this.code = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1932118984:
					{
						this.error = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					// Every public method can be reached dynamically as a closure bound to this
					// instance.
					case 1572871741:
					{
						return new global::haxe.lang.Closure(this, "updateErrorDescription", 1572871741);
					}
					
					
					case 1879971048:
					{
						return new global::haxe.lang.Closure(this, "updateStatusCode", 1879971048);
					}
					
					
					case 423310641:
					{
						return new global::haxe.lang.Closure(this, "__mapParseError", 423310641);
					}
					
					
					case 577225418:
					{
						return new global::haxe.lang.Closure(this, "getErrorDescription", 577225418);
					}
					
					
					case 43295157:
					{
						return new global::haxe.lang.Closure(this, "getStatusCode", 43295157);
					}
					
					
					case 1932118984:
					{
						return this.error;
					}
					
					
					case 1103409453:
					{
						return this.code;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1103409453:
					{
						return ((double) (this.code) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// For dynamic calls, the mapping methods take a DataMapper at index 0 and data at index 1,
		/// and the update methods take data at index 0. The getters return their value directly,
		/// and void methods yield null after the switch.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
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
					
					
					case 1572871741:
					{
						this.updateErrorDescription(dynargs[0]);
						break;
					}
					
					
					case 1879971048:
					{
						this.updateStatusCode(dynargs[0]);
						break;
					}
					
					
					case 423310641:
					{
						this.__mapParseError(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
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
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Pushed before the HxObject base adds any names.
			baseArr.push("error");
			baseArr.push("code");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
