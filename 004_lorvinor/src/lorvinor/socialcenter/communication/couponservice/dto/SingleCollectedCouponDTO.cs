/*
 * Represents one collected coupon returned by the service. It holds a token, the sender's identity
 * (snId, numeric id, snType, first and last name), coupon and gift type ids, a group id, a
 * quantity and multiplier, a gift-back flag and an untyped payload. CollectedCouponsDTO creates
 * one instance per non-null list element and calls __mapFrom on it. That call first lets
 * ServiceResponseDTO read code and error, then copies each field whose key is present. The dynamic
 * accessors route by field hash, and the float paths cover the numeric fields and payload.
 */
using System;
using lorvinor.socialcenter.communication.couponservice.dto.@base;

namespace lorvinor.socialcenter.communication.couponservice.dto {
	public class SingleCollectedCouponDTO : global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO {
		/// <summary>
		/// Leaves every field at its C# default. The public constructor also runs the base init,
		/// which sets code to 0 and error to an empty string.
		/// </summary>
		public SingleCollectedCouponDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public SingleCollectedCouponDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.socialcenter.communication.couponservice.dto.SingleCollectedCouponDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_SingleCollectedCouponDTO(this);
		}
		
		
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_SingleCollectedCouponDTO(global::lorvinor.socialcenter.communication.couponservice.dto.SingleCollectedCouponDTO __hx_this) {
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_ServiceResponseDTO(__hx_this);
		}
		
		
		public string token;
		
		public string senderSnId;
		
		/// <summary>
		/// Held as a double, so ids beyond the int range can be carried, and whole numbers stay
		/// exact up to 2^53.
		/// </summary>
		public double senderId;
		
		public int senderSnType;
		
		public string senderFirstName;
		
		public string senderLastName;
		
		/// <summary>
		/// This and the other type and group ids are ints, so mapped values pass through the
		/// runtime int conversion.
		/// </summary>
		public int couponTypeId;
		
		public int groupId;
		
		public int giftRewardType;
		
		public int giftTypeId;
		
		public double quantity;
		
		/// <summary>
		/// Held as a double, so fractional values survive mapping, unlike in the int fields.
		/// </summary>
		public double multiplier;
		
		public bool isGiftBackAllowed;
		
		/// <summary>
		/// Kept as the raw object the context returns, with no conversion or type check.
		/// </summary>
		public object payload;
		
		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			// Runs before the field copies, so code and error are filled even when none of the
			// coupon keys are present.
			base.__mapFrom(__context, __data);
			{
				// Each key is checked with Reflect.hasField first. An absent key leaves its field
				// untouched, so on a fresh instance an int stays 0 and a string stays null.
				// Present values are converted by the runtime; for example, a double 2.0 for
				// couponTypeId becomes the int 2.
				if (global::Reflect.hasField(__data, "token")) {
					this.token = global::haxe.lang.Runtime.toString(__context.__getField(__data, "token"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "senderSnId")) {
					this.senderSnId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "senderSnId"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "senderId")) {
					this.senderId = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "senderId"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "senderSnType")) {
					this.senderSnType = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "senderSnType"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "senderFirstName")) {
					this.senderFirstName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "senderFirstName"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "senderLastName")) {
					this.senderLastName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "senderLastName"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "couponTypeId")) {
					this.couponTypeId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "couponTypeId"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "groupId")) {
					this.groupId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "groupId"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "giftRewardType")) {
					this.giftRewardType = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "giftRewardType"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "giftTypeId")) {
					this.giftTypeId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "giftTypeId"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "quantity")) {
					this.quantity = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "quantity"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "multiplier")) {
					this.multiplier = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "multiplier"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "isGiftBackAllowed")) {
					// The value goes through the runtime bool conversion rather than a direct
					// cast.
					this.isGiftBackAllowed = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "isGiftBackAllowed"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "payload")) {
					// Unlike the other fields, payload is assigned with no runtime conversion.
					this.payload = __context.__getField(__data, "payload");
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only forwards to the base, whose method is empty, so no resolution step runs for this
		/// type.
		/// </summary>
		public override void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__resolveFrom(__context, __data);
		}
		
		
		/// <summary>
		/// Numeric writes: the int fields take a C# cast of the double, which truncates toward
		/// zero, so 4.7 becomes 4. senderId, quantity and multiplier keep the value as given.
		/// isGiftBackAllowed has no case here, so a numeric write to it goes to the base.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1832238990:
					{
						// payload stores the boxed double, so a later object read returns that
						// double.
						this.payload = value;
						return value;
					}
					
					
					case 18409345:
					{
						this.multiplier = ((double) (value) );
						return value;
					}
					
					
					case 742541195:
					{
						this.quantity = ((double) (value) );
						return value;
					}
					
					
					case 278453573:
					{
						this.giftTypeId = ((int) (value) );
						return value;
					}
					
					
					case 277835225:
					{
						this.giftRewardType = ((int) (value) );
						return value;
					}
					
					
					case 116883706:
					{
						this.groupId = ((int) (value) );
						return value;
					}
					
					
					case 805464763:
					{
						this.couponTypeId = ((int) (value) );
						return value;
					}
					
					
					case 974511754:
					{
						this.senderSnType = ((int) (value) );
						return value;
					}
					
					
					case 1812864752:
					{
						this.senderId = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Object writes convert each value with the runtime helper that matches the field's type,
		/// while payload takes the value unchanged.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1832238990:
					{
						this.payload = value;
						return value;
					}
					
					
					case 947012327:
					{
						this.isGiftBackAllowed = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 18409345:
					{
						this.multiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 742541195:
					{
						this.quantity = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 278453573:
					{
						this.giftTypeId = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 277835225:
					{
						this.giftRewardType = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 116883706:
					{
						this.groupId = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 805464763:
					{
						this.couponTypeId = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 315444374:
					{
						this.senderLastName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 2104616998:
					{
						this.senderFirstName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 974511754:
					{
						this.senderSnType = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1812864752:
					{
						this.senderId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 699118507:
					{
						this.senderSnId = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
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
					// The two mapping methods resolve to closures bound to this instance before
					// any field is checked.
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 1832238990:
					{
						return this.payload;
					}
					
					
					case 947012327:
					{
						// Returned boxed. It has no float-path case, so this object path is the
						// only dynamic read for it.
						return this.isGiftBackAllowed;
					}
					
					
					case 18409345:
					{
						return this.multiplier;
					}
					
					
					case 742541195:
					{
						return this.quantity;
					}
					
					
					case 278453573:
					{
						return this.giftTypeId;
					}
					
					
					case 277835225:
					{
						return this.giftRewardType;
					}
					
					
					case 116883706:
					{
						return this.groupId;
					}
					
					
					case 805464763:
					{
						return this.couponTypeId;
					}
					
					
					case 315444374:
					{
						return this.senderLastName;
					}
					
					
					case 2104616998:
					{
						return this.senderFirstName;
					}
					
					
					case 974511754:
					{
						return this.senderSnType;
					}
					
					
					case 1812864752:
					{
						return this.senderId;
					}
					
					
					case 699118507:
					{
						return this.senderSnId;
					}
					
					
					case 338395897:
					{
						return this.token;
					}
					
					
					default:
					{
						// Unmatched hashes go to ServiceResponseDTO, which answers for code, error
						// and its own methods before handing off to its base.
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1832238990:
					{
						// payload is read through the runtime double conversion, since its stored
						// type is not fixed.
						return global::haxe.lang.Runtime.toDouble(this.payload);
					}
					
					
					case 18409345:
					{
						return this.multiplier;
					}
					
					
					case 742541195:
					{
						return this.quantity;
					}
					
					
					case 278453573:
					{
						// Int fields are widened to double for the float path, while senderId,
						// quantity and multiplier are returned directly.
						return ((double) (this.giftTypeId) );
					}
					
					
					case 277835225:
					{
						return ((double) (this.giftRewardType) );
					}
					
					
					case 116883706:
					{
						return ((double) (this.groupId) );
					}
					
					
					case 805464763:
					{
						return ((double) (this.couponTypeId) );
					}
					
					
					case 974511754:
					{
						return ((double) (this.senderSnType) );
					}
					
					
					case 1812864752:
					{
						return this.senderId;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// The fourteen own names are pushed first, and then ServiceResponseDTO adds error and
			// code.
			baseArr.push("payload");
			baseArr.push("isGiftBackAllowed");
			baseArr.push("multiplier");
			baseArr.push("quantity");
			baseArr.push("giftTypeId");
			baseArr.push("giftRewardType");
			baseArr.push("groupId");
			baseArr.push("couponTypeId");
			baseArr.push("senderLastName");
			baseArr.push("senderFirstName");
			baseArr.push("senderSnType");
			baseArr.push("senderId");
			baseArr.push("senderSnId");
			baseArr.push("token");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
