/*
 * Carries the RingPromotionDto announced when a promotion starts, filled from loosely typed data
 * by __mapFrom and exposed through Haxe dynamic access by field hash. Mapping reuses a promotion
 * already attached and only creates one when the field is empty, then lets that object map its own
 * fields from the nested data.
 */
using global::System;
using global::System.Collections.Generic;

namespace heat.rings.updates._RingsUpdateMessageDto
{
	public class PromotionStartedPayload : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		
		public PromotionStartedPayload(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PromotionStartedPayload()
		{
			global::heat.rings.updates._RingsUpdateMessageDto.PromotionStartedPayload.__hx_ctor_heat_rings_updates__RingsUpdateMessageDto_PromotionStartedPayload(this);
		}
		
		
		public static void __hx_ctor_heat_rings_updates__RingsUpdateMessageDto_PromotionStartedPayload(global::heat.rings.updates._RingsUpdateMessageDto.PromotionStartedPayload __hx_this)
		{
		}
		
		public global::heat.rings.dto.RingPromotionDto promotion;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// If the key is absent the promotion is kept; if present but null the promotion is
			// cleared.
			if (global::Reflect.hasField(__data, "promotion"))
			{
				global::heat.rings.dto.RingPromotionDto mappedPromotion = null;
				if (__context.__getField(__data, "promotion") != null)
				{
					// Mapping onto the existing instance means other holders of that object see
					// the update in place.
					global::heat.rings.dto.RingPromotionDto target = this.promotion;
					if (target == null)
					{
						target = new global::heat.rings.dto.RingPromotionDto();
					}
					
					target.__mapFrom(__context, __context.__getField(__data, "promotion"));
					mappedPromotion = target;
				}
				
				this.promotion = mappedPromotion;
			}
			
		}
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override    object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			if (hash == 356566563)
			{
				// The direct cast lets null through and throws InvalidCastException for any type
				// other than RingPromotionDto.
				this.promotion = ((global::heat.rings.dto.RingPromotionDto) (value) );
				return value;
			}
			
			return base.__hx_setField(@field, hash, value, handleProperties);
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 662047574:
				{
					// Method hashes hand back a Closure bound to this object instead of running
					// the method.
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 356566563:
				{
					return this.promotion;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 662047574:
				{
					// Requires a DataMapper at dynargs[0] and the raw data at dynargs[1]; void
					// methods give dynamic callers null.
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
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// Lists promotion before the base class adds its own names.
			baseArr.push("promotion");
			base.__hx_getFields(baseArr);
		}
		
	}
}
