using global::System;
using global::System.Collections.Generic;

namespace heat.rings.updates._RingsUpdateMessageDto
{
	public class MissionCompletedEventPayload : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		
		public MissionCompletedEventPayload(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public MissionCompletedEventPayload()
		{
			global::heat.rings.updates._RingsUpdateMessageDto.MissionCompletedEventPayload.__hx_ctor_heat_rings_updates__RingsUpdateMessageDto_MissionCompletedEventPayload(this);
		}
		
		
		public static void __hx_ctor_heat_rings_updates__RingsUpdateMessageDto_MissionCompletedEventPayload(global::heat.rings.updates._RingsUpdateMessageDto.MissionCompletedEventPayload __hx_this)
		{
		}
		
		public int missionId;
		
		public double roundId;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// Each key is copied only when present; a missing roundId keeps the previous value, 0
			// on a fresh object.
			if (global::Reflect.hasField(__data, "missionId"))
			{
				this.missionId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "missionId"));
			}
			
			if (global::Reflect.hasField(__data, "roundId"))
			{
				// roundId is a double, so values beyond the int range, such as 3000000000, are
				// kept instead of being narrowed as missionId is.
				this.roundId = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "roundId"));
			}
			
		}
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override    double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 219113417:
				{
					// Stored without conversion, unlike missionId below.
					this.roundId = ((double) (value) );
					return value;
				}
				
				
				case 779004743:
				{
					// Truncates toward zero, so 4.7 becomes 4, while the caller still gets 4.7
					// back.
					this.missionId = ((int) (value) );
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
				case 219113417:
				{
					this.roundId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 779004743:
				{
					this.missionId = global::haxe.lang.Runtime.toInt(value);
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
				case 219113417:
				{
					// roundId comes back boxed as a double, missionId as an int.
					return this.roundId;
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 779004743:
				{
					return this.missionId;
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
				case 219113417:
				{
					return this.roundId;
				}
				
				
				case 779004743:
				{
					return ((double) (this.missionId) );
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
					// Expects the DataMapper at dynargs[0] and the data at dynargs[1]; other
					// method hashes go to the base class.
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
			
			// Both methods are void, so dynamic invocation returns null.
			return null;
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// This class's names go in first, then the base class appends its own.
			baseArr.push("roundId");
			baseArr.push("missionId");
			base.__hx_getFields(baseArr);
		}
		
	}
}
