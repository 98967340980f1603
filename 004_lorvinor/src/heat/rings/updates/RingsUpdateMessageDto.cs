/*
 * Filled from raw message data by a DataMapper. __mapFrom reads the type first and then uses
 * getPayloadClass to choose the class the payload is created as, so those two steps must stay in
 * this order. getPayloadClass holds the same nine type strings as toEvent in RingUpdatesHandler,
 * which casts the payload to the class chosen here. __resolveFrom does nothing.
 */
namespace heat.rings.updates
{
	/// <summary>
	/// One update of a ring.event message: its type, a RingsUpdateEvent constructor name, and the
	/// payload of that type, mapped into the matching payload class (a mission update carries a
	/// MissionDto). An update of an unknown type keeps a null payload and is skipped.
	/// </summary>
	public class RingsUpdateMessageDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public RingsUpdateMessageDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingsUpdateMessageDto()
		{
			global::heat.rings.updates.RingsUpdateMessageDto.__hx_ctor_heat_rings_updates_RingsUpdateMessageDto(this);
		}
		
		
		public static void __hx_ctor_heat_rings_updates_RingsUpdateMessageDto(global::heat.rings.updates.RingsUpdateMessageDto __hx_this)
		{
		}
		
		
		public string type;
		
		public object payload;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// Without a type field, type stays null, getPayloadClass returns null and the payload
			// is not mapped.
			if (global::Reflect.hasField(__data, "type"))
			{
				this.type = global::haxe.lang.Runtime.toString(__context.__getField(__data, "type"));
			}
			
			global::System.Type payloadClass = global::heat.rings.updates.RingsUpdateMessageDto.getPayloadClass(this.type);
			// Both a known type and a payload field are needed; for example, type "Jackpot" makes
			// the payload a JackpotEventPayload, while type "Other" leaves payload null.
			if (( ( payloadClass != null ) && global::Reflect.hasField(__data, "payload") ))
			{
				this.payload = __context.create<object>(__context.__getField(__data, "payload"), payloadClass);
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// A new update type needs a case here, in toEvent and as a RingsUpdateEvent constructor;
		/// otherwise its payload is not mapped or its event is skipped.
		/// </summary>
		public static global::System.Type getPayloadClass(string type)
		{
			switch (type)
			{
				case "MissionProgress":
				{
					return typeof(global::heat.rings.dto.MissionDto);
				}
				
				
				case "MissionCompleted":
				{
					return typeof(global::heat.rings.updates._RingsUpdateMessageDto.MissionCompletedEventPayload);
				}
				
				
				case "MissionExpired":
				{
					return typeof(global::heat.rings.updates._RingsUpdateMessageDto.MissionExpiredEventPayload);
				}
				
				
				case "RingProgress":
				{
					return typeof(global::heat.rings.updates._RingsUpdateMessageDto.RingProgressEventPayload);
				}
				
				
				case "Jackpot":
				{
					return typeof(global::heat.rings.updates._RingsUpdateMessageDto.JackpotEventPayload);
				}
				
				
				case "PromotionStarted":
				{
					return typeof(global::heat.rings.updates._RingsUpdateMessageDto.PromotionStartedPayload);
				}
				
				
				case "PromotionEnded":
				{
					return typeof(global::heat.rings.updates._RingsUpdateMessageDto.PromotionEndedPayload);
				}
				
				
				case "RingAchieved":
				{
					return typeof(global::heat.rings.updates._RingsUpdateMessageDto.RingAchievedEventPayload);
				}
				
				
				case "RingUnlocked":
				{
					return typeof(global::heat.rings.updates._RingsUpdateMessageDto.RingUnlockedEventPayload);
				}
				
				
			}
			
			return null;
		}
		
		
	}
}
