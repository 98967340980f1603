/*
 * Holds a ring promotion as mapped from incoming data: an indicator string, a remaining-time value
 * and a nested additional-data object carrying a multiplier. The constructor stamps receivedTime
 * and creates an empty additional-data object, so the multiplier reads 0.0 until mapped. The
 * multiplier property reads through to the nested object and creates it on write when it is
 * missing. __mapFrom fills fields only for keys present, reusing the nested object where one
 * exists. The __hx_ methods expose fields and the multiplier by name hash.
 */
using System;

namespace heat.rings.dto
{
	public class RingPromotionDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		
		public RingPromotionDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public RingPromotionDto()
		{
			global::heat.rings.dto.RingPromotionDto.__hx_ctor_heat_rings_dto_RingPromotionDto(this);
		}
		
		/// <summary>
		/// Creates the nested object up front, so get_multiplier normally finds one.
		/// </summary>
		public static void __hx_ctor_heat_rings_dto_RingPromotionDto(global::heat.rings.dto.RingPromotionDto __hx_this)
		{
			__hx_this.receivedTime = __hx_this.getCurrentTime();
			__hx_this.additionalData = new global::heat.rings.dto._RingPromotionDto.RingPromotionAdditionalData();
		}
		
		public string indicator;
		
		public int remainingTime;
		
		public global::heat.rings.dto._RingPromotionDto.RingPromotionAdditionalData additionalData;
		
		public global::system._DateTime.DateTimeImpl receivedTime;
		
		public virtual global::system._DateTime.DateTimeImpl getCurrentTime()
		{
			return global::system._DateTime.DateTime_Impl_.get_now();
		}
		
		
		/// <summary>
		/// Reads 0.0 when additionalData is null, for example after mapping an explicit null.
		/// </summary>
		public virtual double get_multiplier()
		{
			if (this.additionalData != default(global::heat.rings.dto._RingPromotionDto.RingPromotionAdditionalData))
			{
				return this.additionalData.multiplier;
			}
			
			return 0.0;
		}
		
		
		/// <summary>
		/// Creates the nested object on demand, so setting a multiplier works even after
		/// additionalData was mapped to null.
		/// </summary>
		public virtual double set_multiplier(double value)
		{
			if (this.additionalData == default(global::heat.rings.dto._RingPromotionDto.RingPromotionAdditionalData))
			{
				this.additionalData = new global::heat.rings.dto._RingPromotionDto.RingPromotionAdditionalData();
			}
			
			this.additionalData.multiplier = value;
			return 0.0;
		}
		
		
		/// <summary>
		/// Only keys present are copied; indicator goes through Runtime.toString and remainingTime
		/// through Runtime.toInt.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "indicator"))
			{
				this.indicator = global::haxe.lang.Runtime.toString(__context.__getField(__data, "indicator"));
			}
			
			if (global::Reflect.hasField(__data, "remainingTime"))
			{
				this.remainingTime = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "remainingTime"));
			}
			
			if (global::Reflect.hasField(__data, "additionalData"))
			{
				// tmp stays null when the incoming value is null, so an explicit null clears
				// additionalData.
				global::heat.rings.dto._RingPromotionDto.RingPromotionAdditionalData tmp = default(global::heat.rings.dto._RingPromotionDto.RingPromotionAdditionalData);
				if (__context.__getField(__data, "additionalData") != default(object))
				{
					// Maps into the existing nested object so it keeps any values the incoming
					// data omits; a new one is made only if none exists.
					tmp = this.additionalData;
					if (tmp == default(global::heat.rings.dto._RingPromotionDto.RingPromotionAdditionalData))
					{
						tmp = new global::heat.rings.dto._RingPromotionDto.RingPromotionAdditionalData();
					}
					
					tmp.__mapFrom(__context, __context.__getField(__data, "additionalData"));
				}
				
				this.additionalData = tmp;
			}
			
		}
		
		
		/// <summary>
		/// Does nothing; all mapping happens in __mapFrom.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// The multiplier name goes through set_multiplier, so the nested object is created if
		/// needed. The given value is returned.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 18409345:
				{
					this.set_multiplier(value);
					return value;
				}
				
				
				case 1669689891:
				{
					this.remainingTime = ( (int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// additionalData can be replaced wholesale here, including with null, which makes the
		/// multiplier read 0.0.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 59957710:
				{
					this.receivedTime = ( (global::system._DateTime.DateTimeImpl) (value) );
					return value;
				}
				
				
				case 18409345:
				{
					this.set_multiplier(( (double) (global::haxe.lang.Runtime.toDouble(value)) ));
					return value;
				}
				
				
				case 64649905:
				{
					this.additionalData = ( (global::heat.rings.dto._RingPromotionDto.RingPromotionAdditionalData) (value) );
					return value;
				}
				
				
				case 1669689891:
				{
					this.remainingTime = ( (int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 330164175:
				{
					this.indicator = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// multiplier has no field of its own: its hash calls get_multiplier, while its get_ and
		/// set_ methods are returned as closures.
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
				
				
				case 388913214:
				{
					return new global::haxe.lang.Closure(this, "set_multiplier", 388913214);
				}
				
				
				case 1997434826:
				{
					return new global::haxe.lang.Closure(this, "get_multiplier", 1997434826);
				}
				
				
				case 221050864:
				{
					return new global::haxe.lang.Closure(this, "getCurrentTime", 221050864);
				}
				
				
				case 59957710:
				{
					return this.receivedTime;
				}
				
				
				case 18409345:
				{
					return this.get_multiplier();
				}
				
				
				case 64649905:
				{
					return this.additionalData;
				}
				
				
				case 1669689891:
				{
					return this.remainingTime;
				}
				
				
				case 330164175:
				{
					return this.indicator;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only multiplier and remainingTime have double paths.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 18409345:
				{
					return this.get_multiplier();
				}
				
				
				case 1669689891:
				{
					return ( (double) (this.remainingTime) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// set_multiplier takes its value from dynargs[0] converted to double, and the mapping
		/// methods return null.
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
				
				
				case 388913214:
				{
					return this.set_multiplier(( (double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
				}
				
				
				case 1997434826:
				{
					return this.get_multiplier();
				}
				
				
				case 221050864:
				{
					return ((object) (this.getCurrentTime()) );
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// multiplier is listed alongside the real fields although it is stored in additionalData.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("receivedTime");
			baseArr.push("multiplier");
			baseArr.push("additionalData");
			baseArr.push("remainingTime");
			baseArr.push("indicator");
			base.__hx_getFields(baseArr);
		}
		
	}
}
