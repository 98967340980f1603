namespace heat.rings.dto
{
	/// <summary>
	/// One ring of the rings feature as the server sends it. state is "LOCKED", "PROGRESSING" or
	/// "ACHIEVED"; the points count towards the ring's target and chipsPrize is its jackpot.
	/// </summary>
	public class RingDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public RingDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingDto()
		{
			global::heat.rings.dto.RingDto.__hx_ctor_heat_rings_dto_RingDto(this);
		}
		
		
		public static void __hx_ctor_heat_rings_dto_RingDto(global::heat.rings.dto.RingDto __hx_this)
		{
		}
		
		
		public int id;
		
		public string state;
		
		public int currentPoints;
		
		public int targetPoints;
		
		public int chipsPrize;
		
		/// <summary>
		/// Only keys present in the source are copied, so an update can carry just the fields that
		/// changed.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "id"))
			{
				this.id = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "id"));
			}
			
			if (global::Reflect.hasField(__data, "state"))
			{
				this.state = global::haxe.lang.Runtime.toString(__context.__getField(__data, "state"));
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
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
	}
}
