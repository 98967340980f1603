/*
 * Adds a list of coupons to ServiceResponseDTO. __mapFrom first lets the base map its part of the
 * data, then __mapParse turns the data into a CouponDTO array when the data itself is an array.
 * The dynamic accessors add coupons and __mapParse to what the base exposes and pass every other
 * hash to it.
 */
using System;

namespace lorvinor.socialcenter.communication.couponservice.dto.@base
{
	public class CouponsDTO : lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO
	{
		/// <summary>
		/// Passes EMPTY to the base as well, so no initializer runs along the chain.
		/// </summary>
		public    CouponsDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// The base is entered through its EmptyObject constructor, and its static initializer is
		/// then called from this class's static initializer.
		/// </summary>
		public    CouponsDTO() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponsDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_CouponsDTO(this);
		}
		
		
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_base_CouponsDTO(global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponsDTO __hx_this)
		{
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_ServiceResponseDTO(((global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO) (__hx_this) ));
		}
		
		
		public global::Array<object> coupons;
		
		public virtual   void __mapParse(global::coma.mapper.DataMapper __context, object __data)
		{
			// Acts only when the whole input is a global::Array; for any other shape, coupons
			// keeps its previous value, which is null on a fresh instance. The mapper's
			// createArray is given CouponDTO as the element type.
			if (__data is global::Array)
			{
				this.coupons = ((global::Array<object>) (__context.createArray<object>(__data, typeof(global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponDTO))) );
			}
		}
		
		
		public override   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// The base mapping runs before the array parse, on the same data.
			base.__mapFrom(__context, __data);
			this.__mapParse(__context, __data);
		}
		
		
		public override   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__resolveFrom(__context, __data);
		}
		
		
		public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 514349261:
				{
					this.coupons = ((global::Array<object>) (((object) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) )))) ));
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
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
				
				
				case 1473278743:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "__mapParse", 1473278743);
				}
				
				
				case 514349261:
				{
					return ((object) (this.coupons) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				// These two hashes are dispatched by name through Runtime.slowCallField instead of
				// the direct calls the base-level DTOs use.
				case 662047574:
				case 705473286:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1473278743:
				{
					this.__mapParse(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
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
		/// Adds coupons ahead of the names the base appends.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("coupons");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
