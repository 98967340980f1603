/*
 * A zero-argument callback: it overrides the zero-argument invoke entry. Each call runs
 * removeSubscription with the captured payload class, message type and handler, then returns null.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The work unsubscribe does under the subscriptions lock: the removal.
	/// </summary>
	public class BaseMessenger_unsubscribe_96__Fun<TPayload, TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_unsubscribe_96__Fun(global::System.Type payloadClass, string messageType, global::haxe.lang.Function asyncHandler, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis) : base(0, 0) {
			this.payloadClass = payloadClass;
			this.messageType = messageType;
			this.asyncHandler = asyncHandler;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			// Unlike the subscribe executors, it returns no task. The removal therefore runs
			// entirely within the call, and any exception goes straight to whoever invoked it.
			this._gthis.removeSubscription<TPayload>(this.payloadClass, this.messageType, this.asyncHandler);
			return null;
		}
		
		
		public global::System.Type payloadClass;
		
		public string messageType;
		
		public global::haxe.lang.Function asyncHandler;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
	}
}
