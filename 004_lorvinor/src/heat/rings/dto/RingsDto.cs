namespace heat.rings.dto
{
	/// <summary>
	/// The player's rings state: the rings in order, the current mission and the running
	/// promotions. The server sends it as the result of the rings progress request, and ring
	/// updates change it in place.
	/// </summary>
	public class RingsDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public RingsDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingsDto()
		{
			global::heat.rings.dto.RingsDto.__hx_ctor_heat_rings_dto_RingsDto(this);
		}
		
		
		public static void __hx_ctor_heat_rings_dto_RingsDto(global::heat.rings.dto.RingsDto __hx_this)
		{
			__hx_this.rings = new global::Array<object>(new object[]{});
			__hx_this.promotions = new global::Array<object>(new object[]{});
		}
		
		
		public global::Array<object> rings;
		
		public global::heat.rings.dto.MissionDto mission;
		
		public global::Array<object> promotions;
		
		/// <summary>
		/// The ring the player is collecting points for, or null when none is in progress.
		/// </summary>
		public virtual global::heat.rings.dto.RingDto getProgressingRing()
		{
			return this.findLastRingInState("PROGRESSING");
		}
		
		
		/// <summary>
		/// The highest achieved ring: the last achieved one in ring order, or null when none is
		/// achieved yet.
		/// </summary>
		public virtual global::heat.rings.dto.RingDto getTopRing()
		{
			return this.findLastRingInState("ACHIEVED");
		}
		
		
		public virtual global::heat.rings.dto.RingDto getRingById(int ringId)
		{
			int i = 0;
			while (( i < this.rings.length ))
			{
				global::heat.rings.dto.RingDto ring = ((global::heat.rings.dto.RingDto) (this.rings[i]) );
				i++;
				if (( ( ring != null ) && ( ring.id == ringId ) ))
				{
					return ring;
				}
				
			}
			
			return null;
		}
		
		
		public virtual global::heat.rings.dto.RingDto findLastRingInState(string state)
		{
			global::heat.rings.dto.RingDto result = null;
			int i = 0;
			while (( i < this.rings.length ))
			{
				global::heat.rings.dto.RingDto ring = ((global::heat.rings.dto.RingDto) (this.rings[i]) );
				i++;
				if (( ( ring != null ) && ( ring.state == state ) ))
				{
					result = ring;
				}
				
			}
			
			return result;
		}
		
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "rings"))
			{
				this.rings = __context.createArray<object>(__context.__getField(__data, "rings"), typeof(global::heat.rings.dto.RingDto));
			}
			
			if (global::Reflect.hasField(__data, "mission"))
			{
				object missionData = __context.__getField(__data, "mission");
				global::heat.rings.dto.MissionDto mappedMission = null;
				if (( missionData != null ))
				{
					mappedMission = new global::heat.rings.dto.MissionDto();
					mappedMission.__mapFrom(__context, missionData);
				}
				
				this.mission = mappedMission;
			}
			
			if (global::Reflect.hasField(__data, "promotions"))
			{
				this.promotions = __context.createArray<object>(__context.__getField(__data, "promotions"), typeof(global::heat.rings.dto.RingPromotionDto));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
	}
}
