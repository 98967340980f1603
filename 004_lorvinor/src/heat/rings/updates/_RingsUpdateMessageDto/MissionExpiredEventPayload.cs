/*
 * Carries the id of an expired mission, filled from loosely typed data by __mapFrom and reachable
 * through Haxe dynamic access. With one data field, the set and numeric get overrides test a
 * single hash and defer to HxObject otherwise, while __hx_getField also maps the two method hashes
 * to closures and __hx_invokeField runs those methods.
 */
using global::System;
using global::System.Collections.Generic;

namespace heat.rings.updates._RingsUpdateMessageDto
{
	public class MissionExpiredEventPayload : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		
		/// <summary>
		/// Both constructors leave missionId at 0, as the __hx_ctor hook does nothing.
		/// </summary>
		public MissionExpiredEventPayload(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public MissionExpiredEventPayload()
		{
			global::heat.rings.updates._RingsUpdateMessageDto.MissionExpiredEventPayload.__hx_ctor_heat_rings_updates__RingsUpdateMessageDto_MissionExpiredEventPayload(this);
		}
		
		
		public static void __hx_ctor_heat_rings_updates__RingsUpdateMessageDto_MissionExpiredEventPayload(global::heat.rings.updates._RingsUpdateMessageDto.MissionExpiredEventPayload __hx_this)
		{
		}
		
		public int missionId;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// An absent key leaves missionId unchanged, so mapping empty data onto a new object
			// keeps 0.
			if (global::Reflect.hasField(__data, "missionId"))
			{
				this.missionId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "missionId"));
			}
			
		}
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override    double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			if (hash == 779004743)
			{
				// Truncating cast: 3.9 stores 3, and the returned value is still 3.9.
				this.missionId = ((int) (value) );
				return value;
			}
			
			return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
		
		
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			if (hash == 779004743)
			{
				this.missionId = global::haxe.lang.Runtime.toInt(value);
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
					// Returns a Closure bound to this instance so dynamic code can call
					// __resolveFrom later.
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
			if (hash == 779004743)
			{
				return ((double) (this.missionId) );
			}
			
			return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
		
		
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 662047574:
				{
					// dynargs[0] must be a DataMapper and dynargs[1] the raw data.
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
			
			// Void methods give dynamic callers null.
			return null;
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// Adds missionId ahead of the base class's names.
			baseArr.push("missionId");
			base.__hx_getFields(baseArr);
		}
		
	}
}
