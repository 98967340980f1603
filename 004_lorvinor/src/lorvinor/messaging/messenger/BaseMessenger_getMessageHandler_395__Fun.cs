namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The handler as subscriptions call it: the raw message's payload is converted to the payload type
	/// and handed to the subscriber's handler as a Message.
	/// </summary>
	public class BaseMessenger_getMessageHandler_395__Fun<TPayload, TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_getMessageHandler_395__Fun(global::System.Type payloadClass, global::haxe.lang.Function handler, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis) : base(1, 0) {
			this.payloadClass = payloadClass;
			this.handler = handler;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> rawMessage = ((global::messaging.ParsedRawMessage<TRawMessage, TRawPayload>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			TPayload payload = this._gthis._messageConverter.getPayload<TPayload>(this.payloadClass, rawMessage);
			return this.handler.__hx_invoke1_o(0.0, new global::messaging.Message<TPayload>(rawMessage.messageId, rawMessage.messageType, payload));
		}
		
		
		public global::System.Type payloadClass;
		
		public global::haxe.lang.Function handler;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
	}
}
