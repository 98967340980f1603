/*
 * Represents one coupon the user has sent. It holds a token, the sender's identity (snId, numeric
 * id, snType), a type id, a list of receiver strings and a list of CouponReceiverDTO entries.
 * __mapFrom lets ServiceResponseDTO fill code and error and then copies the scalar fields whose
 * keys are present. It then rebuilds receivers as strings and sentTo as mapped CouponReceiverDTO
 * objects. Dynamic accessors route by field hash, and typeId, senderSnType and senderId also have
 * float paths.
 */
using System;
using lorvinor.socialcenter.communication.couponservice.dto.@base;

namespace lorvinor.socialcenter.communication.couponservice.dto {
	public class SingleOutcomingCouponDTO : global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO {
		/// <summary>
		/// Leaves all fields at their defaults, with both arrays null.
		/// </summary>
		public SingleOutcomingCouponDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public SingleOutcomingCouponDTO() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.socialcenter.communication.couponservice.dto.SingleOutcomingCouponDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_SingleOutcomingCouponDTO(this);
		}
		
		
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_SingleOutcomingCouponDTO(global::lorvinor.socialcenter.communication.couponservice.dto.SingleOutcomingCouponDTO __hx_this) {
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_ServiceResponseDTO(__hx_this);
		}
		
		
		public string token;
		
		public string senderSnId;
		
		public double senderId;
		
		public int senderSnType;
		
		public int typeId;
		
		/// <summary>
		/// After mapping, the elements are strings even though the list is typed as object.
		/// </summary>
		public global::Array<object> receivers;
		
		/// <summary>
		/// After mapping, each element is a CouponReceiverDTO instance or null.
		/// </summary>
		public global::Array<object> sentTo;
		
		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			// Runs first, so code and error are read from the whole data object before the coupon
			// fields.
			base.__mapFrom(__context, __data);
			{
				// An absent key keeps the current field value. A present value passes through the
				// runtime conversion that matches its field's type.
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
				if (global::Reflect.hasField(__data, "typeId")) {
					this.typeId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "typeId"));
				}
				
			}
			
			{
				// A missing receivers key leaves the field as it is, and a null value clears it to
				// null.
				if (global::Reflect.hasField(__data, "receivers")) {
					global::Array __tmp_arr = ((global::Array) (__context.__getField(__data, "receivers")) );
					if (__tmp_arr != null) {
						global::Array<object> __arr = new global::Array<object>(new object[]{});
						
						int _g = 0;
						
						{
							// The length is fetched through the runtime on every iteration rather
							// than stored once.
							while (_g < ((int) (global::haxe.lang.Runtime.getField_f(__tmp_arr, "length", 520590566, true)) )) {
								object __t = __tmp_arr[_g];
								
								_g++;
								// The runtime turns each element into a string, so a numeric entry
								// such as 7 becomes text rather than being rejected.
								string o = global::haxe.lang.Runtime.toString(__t);
								__arr.push(o);
							}
							
						}
						
						
						this.receivers = __arr;
					}
					 else {
						// This branch runs only when the key exists but holds null, and it clears
						// any earlier list.
						this.receivers = null;
					}
					
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "sentTo")) {
					global::Array __tmp_arr1 = ((global::Array) (__context.__getField(__data, "sentTo")) );
					if (__tmp_arr1 != null) {
						global::Array<object> __arr1 = new global::Array<object>(new object[]{});
						
						int _g1 = 0;
						
						{
							while (_g1 < ((int) (global::haxe.lang.Runtime.getField_f(__tmp_arr1, "length", 520590566, true)) )) {
								object __t1 = __tmp_arr1[_g1];
								
								_g1++;
								// Null entries stay null and keep their index. Other entries
								// become fresh CouponReceiverDTO objects, so an entry with keys id
								// and snType but no snId maps to a receiver whose snId stays null.
								global::lorvinor.socialcenter.communication.couponservice.dto.CouponReceiverDTO o1 = ((__t1 != null) ? (new global::lorvinor.socialcenter.communication.couponservice.dto.CouponReceiverDTO()) : default(global::lorvinor.socialcenter.communication.couponservice.dto.CouponReceiverDTO));
								
								if (o1 != null) {
									// CouponReceiverDTO has no base mapping step, so only id, snId
									// and snType are read.
									o1.__mapFrom(__context, __t1);
								}
								
								__arr1.push(o1);
							}
							
						}
						
						
						this.sentTo = __arr1;
					}
					 else {
						this.sentTo = null;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Forwards to the base, whose __resolveFrom is empty.
		/// </summary>
		public override void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			base.__resolveFrom(__context, __data);
		}
		
		
		/// <summary>
		/// Float writes cover only the three numeric fields. typeId and senderSnType are cast from
		/// double, which drops any fraction, so 2.9 becomes 2.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1463211317:
					{
						this.typeId = ((int) (value) );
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
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1804655859:
					{
						// Both lists take an untyped Array cast to Array<object>, with none of the
						// per-element mapping that __mapFrom applies.
						this.sentTo = ((global::Array<object>) (((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) )) );
						return value;
					}
					
					
					case 983516260:
					{
						this.receivers = ((global::Array<object>) (((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) )) );
						return value;
					}
					
					
					case 1463211317:
					{
						this.typeId = global::haxe.lang.Runtime.toInt(value);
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
					// Method names resolve to closures bound to this instance for dynamic calls.
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 1804655859:
					{
						return this.sentTo;
					}
					
					
					case 983516260:
					{
						return this.receivers;
					}
					
					
					case 1463211317:
					{
						return this.typeId;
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
						// Unmatched hashes fall through to ServiceResponseDTO, which answers for
						// code, error and its methods.
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1463211317:
					{
						// Int fields are widened to double on the float path.
						return ((double) (this.typeId) );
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
			// Own names come first in reverse declaration order, and then the base appends error
			// and code.
			baseArr.push("sentTo");
			baseArr.push("receivers");
			baseArr.push("typeId");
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
