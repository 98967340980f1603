/*
 * Carries a ring's progress as ring id, current points and target points, mapped from loosely
 * typed data by __mapFrom and reachable through Haxe dynamic field access. All three fields are
 * ints: dynamic object writes convert with Runtime.toInt, double writes truncate, and double reads
 * widen each int. Hashes this class does not handle go to HxObject.
 */
using global::System;
using global::System.Collections.Generic;

namespace heat.rings.updates._RingsUpdateMessageDto
{
	public class RingProgressEventPayload : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		
		/// <summary>
		/// Both constructors leave all three ints at 0, since the hook run by the parameterless one
		/// is empty.
		/// </summary>
		public RingProgressEventPayload(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingProgressEventPayload()
		{
			global::heat.rings.updates._RingsUpdateMessageDto.RingProgressEventPayload.__hx_ctor_heat_rings_updates__RingsUpdateMessageDto_RingProgressEventPayload(this);
		}
		
		
		public static void __hx_ctor_heat_rings_updates__RingsUpdateMessageDto_RingProgressEventPayload(global::heat.rings.updates._RingsUpdateMessageDto.RingProgressEventPayload __hx_this)
		{
		}
		
		public int ringId;
		
		public int currentPoints;
		
		public int targetPoints;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// Fields update independently: mapping {currentPoints: 40} onto an object with
			// targetPoints 100 changes currentPoints to 40 and leaves targetPoints at 100 and
			// ringId as it was.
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
			
		}
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override    double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 867322964:
				{
					// Truncates, so 99.5 stores 99 while 99.5 is returned; the same holds for the
					// two cases below.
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
				case 867322964:
				{
					// The returned object is the value passed in, not the converted int.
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
				case 662047574:
				{
					// A method hash yields a Closure bound to this instance, so a dynamic caller
					// can run the method later.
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
				case 867322964:
				{
					// Each int widens to double exactly, so reads here never lose precision.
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
					// Both method cases need the DataMapper at dynargs[0] and the raw data at
					// dynargs[1].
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
			
			// The methods are void, so null is the dynamic result.
			return null;
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// Field names are listed in reverse of declaration, ahead of whatever the base class
			// appends.
			baseArr.push("targetPoints");
			baseArr.push("currentPoints");
			baseArr.push("ringId");
			base.__hx_getFields(baseArr);
		}
		
	}
}
