namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Calls the handler with the message; it answers with a task of whether it took the message.
	/// </summary>
	public class BaseMessenger_invokeHandlerAsync_381__Fun_0<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_invokeHandlerAsync_381__Fun_0(global::haxe.lang.Function handlerCopy, global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> messageCopy) : base(0, 0) {
			this.handlerCopy = handlerCopy;
			this.messageCopy = messageCopy;
		}
		
		
		public override object __hx_invoke0_o() {
			return this.handlerCopy.__hx_invoke1_o(0.0, this.messageCopy);
		}
		
		
		public global::haxe.lang.Function handlerCopy;
		
		public global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> messageCopy;
		
	}
}
