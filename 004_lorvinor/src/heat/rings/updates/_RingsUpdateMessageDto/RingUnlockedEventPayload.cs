/*
 * Carries an unlocked ring's id, current and target points and chip prize, mapped from loosely
 * typed data by __mapFrom and exposed to Haxe dynamic field access. Each of the four int fields
 * has a hash case in the set, get and numeric get overrides, and any other hash goes to HxObject.
 * __hx_getField and __hx_invokeField also recognise the __mapFrom and __resolveFrom hashes, the
 * first returning closures and the second calling the methods directly.
 */
using global::System;
using global::System.Collections.Generic;

namespace heat.rings.updates._RingsUpdateMessageDto
{
	public class RingUnlockedEventPayload : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		
		/// <summary>
		/// Leaves every field at 0; the parameterless constructor does too, because its hook has no
		/// body.
		/// </summary>
		public RingUnlockedEventPayload(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingUnlockedEventPayload()
		{
			global::heat.rings.updates._RingsUpdateMessageDto.RingUnlockedEventPayload.__hx_ctor_heat_rings_updates__RingsUpdateMessageDto_RingUnlockedEventPayload(this);
		}
		
		
		public static void __hx_ctor_heat_rings_updates__RingsUpdateMessageDto_RingUnlockedEventPayload(global::heat.rings.updates._RingsUpdateMessageDto.RingUnlockedEventPayload __hx_this)
		{
		}
		
		public int ringId;
		
		public int currentPoints;
		
		public int targetPoints;
		
		public int chipsPrize;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// Every key is optional and checked on its own, so data with only chipsPrize 500 sets
			// chipsPrize to 500 and leaves the three other fields unchanged.
			if (global::Reflect.hasField(__data, "ringId"))
			{
				this.ringId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "ringId"));
			}
			
			if (global::Reflect.hasField(__data, "currentPoints"))
			{
				this.currentPoints = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "currentPoints"));
			}
			
			if (global::Reflect.hasField(__data, "targetPoints"))
			{
				this.targetPoints = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "targetPoints"));
			}
			
			if (global::Reflect.hasField(__data, "chipsPrize"))
			{
				this.chipsPrize = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "chipsPrize"));
			}
			
		}
		/// <summary>
		/// Empty body, so a resolve pass after mapping leaves this payload as __mapFrom set it.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override    double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 213325803:
				{
					// The int cast drops any fraction, so 500.8 stores 500 though 500.8 is
					// returned; this applies to all four cases.
					this.chipsPrize = ((int) (value) );
					return value;
				}
				
				
				case 867322964:
				{
					this.targetPoints = ((int) (value) );
					return value;
				}
				
				
				case 1519031100:
				{
					this.currentPoints = ((int) (value) );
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
					// Runtime.toInt does the conversion here, and the method returns the original
					// boxed value.
					this.chipsPrize = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 867322964:
				{
					this.targetPoints = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1519031100:
				{
					this.currentPoints = global::haxe.lang.Runtime.toInt(value);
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
					// Returns a bound Closure rather than invoking __resolveFrom.
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 867322964:
				{
					return this.targetPoints;
				}
				
				
				case 1519031100:
				{
					return this.currentPoints;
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
					// Widening int to double is exact, so these reads return the stored numbers
					// unchanged.
					return ((double) (this.chipsPrize) );
				}
				
				
				case 867322964:
				{
					return ((double) (this.targetPoints) );
				}
				
				
				case 1519031100:
				{
					return ((double) (this.currentPoints) );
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
					// dynargs[0] is cast to DataMapper and dynargs[1] passed as data; a
					// non-DataMapper first argument throws InvalidCastException.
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
			
			// Only reached after one of the two void methods ran, so the dynamic result is null.
			return null;
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// Names go in reverse declaration order, before the base class adds its own.
			baseArr.push("chipsPrize");
			baseArr.push("targetPoints");
			baseArr.push("currentPoints");
			baseArr.push("ringId");
			base.__hx_getFields(baseArr);
		}
		
	}
}
