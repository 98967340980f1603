namespace heat.rings.updates
{
	/// <summary>
	/// Payload of a ring.event message: the ring updates of one server event, in the order they
	/// are to be applied.
	/// </summary>
	public class RingsUpdateMessagesDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public RingsUpdateMessagesDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingsUpdateMessagesDto()
		{
			global::heat.rings.updates.RingsUpdateMessagesDto.__hx_ctor_heat_rings_updates_RingsUpdateMessagesDto(this);
		}
		
		
		public static void __hx_ctor_heat_rings_updates_RingsUpdateMessagesDto(global::heat.rings.updates.RingsUpdateMessagesDto __hx_this)
		{
			__hx_this.updates = new global::Array<object>(new object[]{});
		}
		
		
		public global::Array<object> updates;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "updates"))
			{
				this.updates = __context.createArray<object>(__context.__getField(__data, "updates"), typeof(global::heat.rings.updates.RingsUpdateMessageDto));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
	}
}
