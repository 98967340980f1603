namespace lorvinor.messaging{
	/// <summary>
	/// Reads a STOMP MESSAGE whose body is a server message's JSON envelope ({"id", "type",
	/// "payload"}).
	/// </summary>
	public class StompJsonConverter : global::lorvinor.messaging.SlotomaniaJsonConverter<global::messaging.stomp.StompMessage>{
		public StompJsonConverter(){
		}


		public override global::lorvinor.messaging.SlotomaniaJsonMessageDto getRawPayload(global::messaging.stomp.StompMessage rawMessage){
			return global::momo.cs.JsonConvert.deserializeObject<global::lorvinor.messaging.SlotomaniaJsonMessageDto>(rawMessage.get_body(), typeof(global::lorvinor.messaging.SlotomaniaJsonMessageDto), null, null);
		}
	}
}
