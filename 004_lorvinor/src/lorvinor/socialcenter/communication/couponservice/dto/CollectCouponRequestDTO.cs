/*
 * Builds the request for collecting a coupon. It carries one token string plus the
 * okResponseOnError flag inherited from CouponServiceRequestDTO. Construction goes through the
 * static init method, so the base chain is set up before token is stored, and the dynamic
 * accessors expose token by name next to the base fields.
 */
using System;
using lorvinor.socialcenter.communication.couponservice.dto.@base;

namespace lorvinor.socialcenter.communication.couponservice.dto {
	public class CollectCouponRequestDTO : global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponServiceRequestDTO {
		/// <summary>
		/// Passes EMPTY to the base so no initialization runs, and the instance keeps default field
		/// values.
		/// </summary>
		public CollectCouponRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public CollectCouponRequestDTO(string token, global::haxe.lang.Null<bool> okResponseOnError) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::lorvinor.socialcenter.communication.couponservice.dto.CollectCouponRequestDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_CollectCouponRequestDTO(this, token, okResponseOnError);
			}
		}
		
		
		/// <summary>
		/// A missing okResponseOnError is treated as true: an absent value gives true and an
		/// explicit false gives false. The resolved flag goes to the base init first and token is
		/// stored after, so base fields are in place before this class's own.
		/// </summary>
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_CollectCouponRequestDTO(global::lorvinor.socialcenter.communication.couponservice.dto.CollectCouponRequestDTO __hx_this, string token, global::haxe.lang.Null<bool> okResponseOnError) {
			unchecked {
				bool __temp_okResponseOnError732 = ( ( ! (okResponseOnError.hasValue) ) || okResponseOnError.value );
				global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponServiceRequestDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_CouponServiceRequestDTO(__hx_this, new global::haxe.lang.Null<bool>(__temp_okResponseOnError732, true));
				__hx_this.token = token;
			}
		}
		
		
		public string token;
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 338395897:
					{
						this.token = global::haxe.lang.Runtime.toString(value);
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
					case 338395897:
					{
						return this.token;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("token");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
