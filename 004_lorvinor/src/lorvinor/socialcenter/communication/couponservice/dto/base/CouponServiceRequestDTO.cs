/*
 * Adds an okResponseOnError flag to the session request base shared by the coupon service
 * requests. Initialization runs through a static method, so derived request types can chain into
 * it after handling their own arguments.
 */
using System;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.socialcenter.communication.couponservice.dto.@base {
	public class CouponServiceRequestDTO : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO {
		public CouponServiceRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public CouponServiceRequestDTO(global::haxe.lang.Null<bool> okResponseOnError) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponServiceRequestDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_CouponServiceRequestDTO(this, okResponseOnError);
			}
		}
		
		
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_base_CouponServiceRequestDTO(global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponServiceRequestDTO __hx_this, global::haxe.lang.Null<bool> okResponseOnError) {
			unchecked {
				// An absent value resolves to true and an explicit value is kept, so a Null with
				// no value gives true and false gives false. The session base init runs before the
				// flag is stored.
				bool __temp_okResponseOnError727 = ( ( ! (okResponseOnError.hasValue) ) || okResponseOnError.value );
				global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
				__hx_this.okResponseOnError = __temp_okResponseOnError727;
			}
		}
		
		
		/// <summary>
		/// A plain bool after construction; the nullable form appears only in the constructor
		/// arguments.
		/// </summary>
		public bool okResponseOnError;
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1401842668:
					{
						// Dynamic writes pass through the runtime bool conversion.
						this.okResponseOnError = global::haxe.lang.Runtime.toBool(value);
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
					case 1401842668:
					{
						return this.okResponseOnError;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Pushed before the base adds the session request field names.
			baseArr.push("okResponseOnError");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
