/*
 * Carries a reached ring's id and its chip prize, mapped from loosely typed data by __mapFrom and
 * open to Haxe dynamic get, set, invoke and field listing. Every __hx_ override keys on a fixed
 * field hash and sends unmatched hashes to HxObject. Numeric _f paths convert to and from double,
 * object paths use Runtime.toInt.
 */
using global::System;
using global::System.Collections.Generic;

namespace heat.rings.updates._RingsUpdateMessageDto
{
	public class RingAchievedEventPayload : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		
		/// <summary>
		/// The __hx_ctor hook is empty, so either constructor leaves both ints at 0.
		/// </summary>
		public RingAchievedEventPayload(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingAchievedEventPayload()
		{
			global::heat.rings.updates._RingsUpdateMessageDto.RingAchievedEventPayload.__hx_ctor_heat_rings_updates__RingsUpdateMessageDto_RingAchievedEventPayload(this);
		}
		
		
		public static void __hx_ctor_heat_rings_updates__RingsUpdateMessageDto_RingAchievedEventPayload(global::heat.rings.updates._RingsUpdateMessageDto.RingAchievedEventPayload __hx_this)
		{
		}
		
		public int ringId;
		
		public int chipsPrize;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// Each key is optional: data with only ringId updates ringId and keeps the current
			// chipsPrize.
			if (global::Reflect.hasField(__data, "ringId"))
			{
				this.ringId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "ringId"));
			}
			
			if (global::Reflect.hasField(__data, "chipsPrize"))
			{
				this.chipsPrize = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "chipsPrize"));
			}
			
		}
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override    double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 213325803:
				{
					// The int cast drops the fraction, storing 250 for 250.6, while returning
					// 250.6; doubles beyond int range give an unspecified int.
					this.chipsPrize = ((int) (value) );
					return value;
				}
				
				
				case 1388702635:
				{
					this.ringId = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 213325803:
				{
					// The caller gets back the value it passed in, not the converted int.
					this.chipsPrize = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1388702635:
				{
					this.ringId = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 213325803:
				{
					return this.chipsPrize;
				}
				
				
				case 662047574:
				{
					// Method hashes hand back closures bound to this object instead of calling the
					// methods.
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 1388702635:
				{
					return this.ringId;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override    double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 213325803:
				{
					return ((double) (this.chipsPrize) );
				}
				
				
				case 1388702635:
				{
					return ((double) (this.ringId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 662047574:
				{
					// The cast on dynargs[0] fails unless it is a DataMapper; dynargs[1] is passed
					// on as the raw data.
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
			
			// Reached only after a void method has run, so dynamic callers get null.
			return null;
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// Own field names first, base names after.
			baseArr.push("chipsPrize");
			baseArr.push("ringId");
			base.__hx_getFields(baseArr);
		}
		
	}
}
