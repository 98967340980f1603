/*
 * Holds a response listing collected coupons, filled from a dynamic data object by a DataMapper.
 * __mapFrom first lets the base read the status code and error text. It then rebuilds
 * collectedCoupons as a list of SingleCollectedCouponDTO, mapping each element with the same
 * context. The dynamic get and set accessors expose collectedCoupons and the two mapping methods
 * by field hash.
 */
using System;
using lorvinor.socialcenter.communication.couponservice.dto.@base;

namespace lorvinor.socialcenter.communication.couponservice.dto {
	public class CollectedCouponsDTO : global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO {
		public CollectedCouponsDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public CollectedCouponsDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.socialcenter.communication.couponservice.dto.CollectedCouponsDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_CollectedCouponsDTO(this);
		}
		
		
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_CollectedCouponsDTO(global::lorvinor.socialcenter.communication.couponservice.dto.CollectedCouponsDTO __hx_this) {
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_ServiceResponseDTO(__hx_this);
		}
		
		
		public global::Array<object> collectedCoupons;
		
		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__mapFrom(__context, __data);
			{
				// When the key is absent, collectedCoupons is left untouched, so it stays null
				// after construction. When the key is present but null, the field is set to null
				// explicitly.
				if (global::Reflect.hasField(__data, "collectedCoupons")) {
					global::Array __tmp_arr = ((global::Array) (__context.__getField(__data, "collectedCoupons")) );
					if (__tmp_arr != null) {
						global::Array<object> __arr = new global::Array<object>(new object[]{});
						
						int _g = 0;
						
						{
							// The length is read through the dynamic runtime on every pass rather
							// than cached. A null element yields a null entry instead of being
							// skipped, so positions match the source: [a, null, b] maps to three
							// entries with the middle one null.
							while (_g < ((int) (global::haxe.lang.Runtime.getField_f(__tmp_arr, "length", 520590566, true)) )) {
								object __t = __tmp_arr[_g];
								
								_g++;
								global::lorvinor.socialcenter.communication.couponservice.dto.SingleCollectedCouponDTO o = ((__t != null) ? (new global::lorvinor.socialcenter.communication.couponservice.dto.SingleCollectedCouponDTO()) : default(global::lorvinor.socialcenter.communication.couponservice.dto.SingleCollectedCouponDTO));
								
								if (o != null) {
									// Each element is mapped with the same context, so its own
									// base step also fills that element's code and error.
									o.__mapFrom(__context, __t);
								}
								
								__arr.push(o);
							}
							
						}
						
						
						this.collectedCoupons = __arr;
					}
					 else {
						this.collectedCoupons = null;
					}
					
				}
				
			}
			
		}
		
		
		public override void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__resolveFrom(__context, __data);
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 339924804:
					{
						// Accepts an untyped Array and casts it to the typed list the field holds,
						// with none of the per-element mapping that __mapFrom does.
						this.collectedCoupons = ((global::Array<object>) (((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) )) );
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
						// Method names resolve to closures bound to this instance, which lets
						// dynamic callers invoke __mapFrom and __resolveFrom.
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 339924804:
					{
						return this.collectedCoupons;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("collectedCoupons");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
