/*
 * Holds one coupon record and fills it from loosely typed data handed over by a DataMapper.
 * __mapFrom copies each recognised key that is present, converting it through haxe.lang.Runtime,
 * and a key missing from the input leaves its field at its current value. __hx_getField,
 * __hx_setField and their _f variants give the runtime access to the same fields by name hash,
 * with double-typed fast paths for the numeric fields. __hx_invokeField and __hx_getFields expose
 * the two mapping methods and the field list, and every accessor sends hashes it does not match to
 * the HxObject base.
 */
using System;

namespace lorvinor.socialcenter.communication.couponservice.dto.@base
{
	public class CouponDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		/// <summary>
		/// Takes the EmptyObject marker and skips the static initializer, so the caller gets a bare
		/// instance whose fields hold their C# defaults.
		/// </summary>
		public    CouponDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    CouponDTO()
		{
			// Construction goes through the static initializer, which is empty here, so both
			// constructors currently produce the same state.
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_CouponDTO(this);
		}
		
		
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_base_CouponDTO(global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponDTO __hx_this)
		{
		}
		
		
		public string token;
		
		public string senderSnId;
		
		public double senderId;
		
		public int senderSnType;
		
		public string senderFirstName;
		
		public string senderLastName;
		
		public int typeId;
		
		public bool isGiftBackAllowed;
		
		public int giftTypeId;
		
		public int giftRewardType;
		
		public bool userToUser;
		
		public double quantity;
		
		public double createdDate;
		
		public int groupId;
		
		/// <summary>
		/// Stored as the raw object the mapper returns, with no conversion, so its shape is
		/// whatever the input carried.
		/// </summary>
		public object payload;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "token"))
			{
				this.token = global::haxe.lang.Runtime.toString(__context.__getField(__data, "token"));
			}
			
			if (global::Reflect.hasField(__data, "senderSnId"))
			{
				this.senderSnId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "senderSnId"));
			}
			
			if (global::Reflect.hasField(__data, "senderId"))
			{
				this.senderId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "senderId"))) );
			}
			
			if (global::Reflect.hasField(__data, "senderSnType"))
			{
				this.senderSnType = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "senderSnType"))) );
			}
			
			if (global::Reflect.hasField(__data, "senderFirstName"))
			{
				this.senderFirstName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "senderFirstName"));
			}
			
			if (global::Reflect.hasField(__data, "senderLastName"))
			{
				this.senderLastName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "senderLastName"));
			}
			
			if (global::Reflect.hasField(__data, "typeId"))
			{
				this.typeId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "typeId"))) );
			}
			
			if (global::Reflect.hasField(__data, "isGiftBackAllowed"))
			{
				this.isGiftBackAllowed = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "isGiftBackAllowed"));
			}
			
			if (global::Reflect.hasField(__data, "giftTypeId"))
			{
				this.giftTypeId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "giftTypeId"))) );
			}
			
			if (global::Reflect.hasField(__data, "giftRewardType"))
			{
				this.giftRewardType = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "giftRewardType"))) );
			}
			
			if (global::Reflect.hasField(__data, "userToUser"))
			{
				this.userToUser = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "userToUser"));
			}
			
			if (global::Reflect.hasField(__data, "quantity"))
			{
				this.quantity = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "quantity"))) );
			}
			
			if (global::Reflect.hasField(__data, "createdDate"))
			{
				this.createdDate = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "createdDate"))) );
			}
			
			if (global::Reflect.hasField(__data, "groupId"))
			{
				this.groupId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "groupId"))) );
			}
			
			if (global::Reflect.hasField(__data, "payload"))
			{
				// payload is the one key stored without a Runtime conversion, so nested objects
				// arrive exactly as the mapper returned them.
				this.payload = ((object) (__context.__getField(__data, "payload")) );
			}
			
		}
		
		
		/// <summary>
		/// Does nothing here, but __hx_getField and __hx_invokeField still expose it by name so
		/// dynamic callers can invoke it.
		/// </summary>
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Fast path for assigning a double by field-name hash. Only the eight numeric fields and
		/// payload have cases. Int fields take the value by plain cast, which truncates toward
		/// zero, so 2.9 becomes 2. Any other hash, including those of the string and bool fields,
		/// goes to the base implementation.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1832238990:
				{
					// payload receives the double boxed as an object.
					this.payload = ((object) (@value) );
					return value;
				}
				
				
				case 116883706:
				{
					this.groupId = ((int) (@value) );
					return value;
				}
				
				
				case 1469860918:
				{
					this.createdDate = ((double) (@value) );
					return value;
				}
				
				
				case 742541195:
				{
					this.quantity = ((double) (@value) );
					return value;
				}
				
				
				case 277835225:
				{
					this.giftRewardType = ((int) (@value) );
					return value;
				}
				
				
				case 278453573:
				{
					this.giftTypeId = ((int) (@value) );
					return value;
				}
				
				
				case 1463211317:
				{
					this.typeId = ((int) (@value) );
					return value;
				}
				
				
				case 974511754:
				{
					this.senderSnType = ((int) (@value) );
					return value;
				}
				
				
				case 1812864752:
				{
					this.senderId = ((double) (@value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Boxed counterpart of __hx_setField_f that covers every declared field. Values go through
		/// the matching Runtime conversion rather than a cast, and the value object is returned as
		/// it was given.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1832238990:
				{
					this.payload = ((object) (@value) );
					return value;
				}
				
				
				case 116883706:
				{
					this.groupId = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return value;
				}
				
				
				case 1469860918:
				{
					this.createdDate = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return value;
				}
				
				
				case 742541195:
				{
					this.quantity = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return value;
				}
				
				
				case 1911311889:
				{
					this.userToUser = global::haxe.lang.Runtime.toBool(@value);
					return value;
				}
				
				
				case 277835225:
				{
					this.giftRewardType = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return value;
				}
				
				
				case 278453573:
				{
					this.giftTypeId = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return value;
				}
				
				
				case 947012327:
				{
					this.isGiftBackAllowed = global::haxe.lang.Runtime.toBool(@value);
					return value;
				}
				
				
				case 1463211317:
				{
					this.typeId = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return value;
				}
				
				
				case 315444374:
				{
					this.senderLastName = global::haxe.lang.Runtime.toString(@value);
					return value;
				}
				
				
				case 2104616998:
				{
					this.senderFirstName = global::haxe.lang.Runtime.toString(@value);
					return value;
				}
				
				
				case 974511754:
				{
					this.senderSnType = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return value;
				}
				
				
				case 1812864752:
				{
					this.senderId = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return value;
				}
				
				
				case 699118507:
				{
					this.senderSnId = global::haxe.lang.Runtime.toString(@value);
					return value;
				}
				
				
				case 338395897:
				{
					this.token = global::haxe.lang.Runtime.toString(@value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns a field's value boxed. For the hashes of __resolveFrom and __mapFrom it returns
		/// a new Closure bound to this instance, so each lookup of a method creates a fresh
		/// closure. Unmatched hashes go to the base with the caller's throwErrors and isCheck
		/// flags.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 662047574:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "__mapFrom", 705473286);
				}
				
				
				case 1832238990:
				{
					return ((object) (this.payload) );
				}
				
				
				case 116883706:
				{
					return this.groupId;
				}
				
				
				case 1469860918:
				{
					return this.createdDate;
				}
				
				
				case 742541195:
				{
					return this.quantity;
				}
				
				
				case 1911311889:
				{
					return this.userToUser;
				}
				
				
				case 277835225:
				{
					return this.giftRewardType;
				}
				
				
				case 278453573:
				{
					return this.giftTypeId;
				}
				
				
				case 947012327:
				{
					return this.isGiftBackAllowed;
				}
				
				
				case 1463211317:
				{
					return this.typeId;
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
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1832238990:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(((object) (this.payload) ))) );
				}
				
				
				case 116883706:
				{
					// Int fields widen to double here without loss.
					return ((double) (this.groupId) );
				}
				
				
				case 1469860918:
				{
					return this.createdDate;
				}
				
				
				case 742541195:
				{
					return this.quantity;
				}
				
				
				case 277835225:
				{
					return ((double) (this.giftRewardType) );
				}
				
				
				case 278453573:
				{
					return ((double) (this.giftTypeId) );
				}
				
				
				case 1463211317:
				{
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
		
		
		/// <summary>
		/// Calls the mapping method picked by the hash, with dynargs[0] cast to DataMapper and
		/// dynargs[1] as the data. Both methods return void, so a matched call yields null from the
		/// final return.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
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
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Pushes this class's field names first, in reverse of declaration, and then lets the base
		/// append its own names.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("payload");
			baseArr.push("groupId");
			baseArr.push("createdDate");
			baseArr.push("quantity");
			baseArr.push("userToUser");
			baseArr.push("giftRewardType");
			baseArr.push("giftTypeId");
			baseArr.push("isGiftBackAllowed");
			baseArr.push("typeId");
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
