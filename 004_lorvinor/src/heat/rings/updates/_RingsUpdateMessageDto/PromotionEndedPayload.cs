/*
 * Carries the indicator strings sent when a promotion ends, mapped from loosely typed data by
 * __mapFrom and exposed through Haxe dynamic access. Mapping converts the raw array item by item
 * into a new list of strings, and the dynamic setter casts any Array straight to Array<object>
 * without converting items. No numeric accessors are overridden, since the only field is an array.
 */
using global::System;
using global::System.Collections.Generic;

namespace heat.rings.updates._RingsUpdateMessageDto
{
	public class PromotionEndedPayload : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		
		public PromotionEndedPayload(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PromotionEndedPayload()
		{
			global::heat.rings.updates._RingsUpdateMessageDto.PromotionEndedPayload.__hx_ctor_heat_rings_updates__RingsUpdateMessageDto_PromotionEndedPayload(this);
		}
		
		
		public static void __hx_ctor_heat_rings_updates__RingsUpdateMessageDto_PromotionEndedPayload(global::heat.rings.updates._RingsUpdateMessageDto.PromotionEndedPayload __hx_this)
		{
		}
		
		public global::Array<object> indicators;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// A missing key leaves indicators unchanged; a key whose value is null sets it to
			// null.
			if (global::Reflect.hasField(__data, "indicators"))
			{
				global::Array<object> mappedIndicators = null;
				global::Array rawIndicators = ((global::Array) (__context.__getField(__data, "indicators")) );
				if (rawIndicators != null)
				{
					// A new list is built on each mapping, so a reference to the old indicators
					// array keeps its previous items.
					global::Array<object> list = new global::Array<object>(new object[]{});
					int index = 0;
					// The raw length is read through the runtime on every pass; with three raw
					// items the loop handles indexes 0, 1 and 2, then stops.
					while (global::haxe.lang.Runtime.compare(index, ((int) (global::haxe.lang.Runtime.getField_f(rawIndicators, "length", 520590566, true)) )) < 0)
					{
						object item = rawIndicators[index];
						index++;
						// Each raw item goes through Runtime.toString before it is stored,
						// whatever its original type.
						string text = global::haxe.lang.Runtime.toString(item);
						list.push(text);
					}
					
					mappedIndicators = list;
				}
				else
				{
					mappedIndicators = null;
				}
				
				this.indicators = mappedIndicators;
			}
			
		}
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override    object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			if (hash == 612167108)
			{
				// Unlike __mapFrom, this path keeps the items as they are rather than converting
				// each to a string.
				this.indicators = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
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
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 612167108:
				{
					return this.indicators;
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
			baseArr.push("indicators");
			base.__hx_getFields(baseArr);
		}
		
	}
}
