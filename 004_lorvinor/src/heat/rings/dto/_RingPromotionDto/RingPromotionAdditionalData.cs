/*
 * Holds a single multiplier value, nested inside a ring promotion. The multiplier starts at 0.0,
 * and __mapFrom changes it only when the incoming data has a multiplier key. The __hx_ methods
 * give name-hash access to the multiplier and the two mapping methods, and defer every other name
 * to the base class.
 */
using System;

namespace heat.rings.dto._RingPromotionDto
{
	public class RingPromotionAdditionalData : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		
		public RingPromotionAdditionalData(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public RingPromotionAdditionalData()
		{
			global::heat.rings.dto._RingPromotionDto.RingPromotionAdditionalData.__hx_ctor_heat_rings_dto__RingPromotionDto_RingPromotionAdditionalData(this);
		}
		
		
		/// <summary>
		/// Sets nothing, so multiplier keeps the double default of 0.0.
		/// </summary>
		public static void __hx_ctor_heat_rings_dto__RingPromotionDto_RingPromotionAdditionalData(global::heat.rings.dto._RingPromotionDto.RingPromotionAdditionalData __hx_this)
		{
		}
		
		
		public double multiplier;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "multiplier"))
			{
				this.multiplier = ( (double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "multiplier"))) );
			}
			
		}
		
		
		/// <summary>
		/// Does nothing; all mapping happens in __mapFrom.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Stores the double directly and returns it.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 18409345:
				{
					this.multiplier = ( (double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 18409345:
				{
					this.multiplier = ( (double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The two mapping methods are returned as closures bound to this object, and multiplier is
		/// returned as a boxed double.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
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
				
				
				case 18409345:
				{
					return this.multiplier;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The double path returns the multiplier without boxing.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 18409345:
				{
					return this.multiplier;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The mapping methods read the mapper and data from dynargs positions 0 and 1 and return
		/// null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 662047574:
				{
					this.__resolveFrom(( (global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(( (global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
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
		/// Adds multiplier before the base class adds its own names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("multiplier");
			base.__hx_getFields(baseArr);
		}
		
	}
}
