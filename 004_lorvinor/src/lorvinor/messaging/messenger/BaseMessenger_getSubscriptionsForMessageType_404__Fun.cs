/*
 * Wraps a call to getSubscriptionsForMessageTypeLocked for the stored message type in a task that
 * is already finished. This lets it sit where an async executor that returns a task is expected.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The work done under the subscriptions lock: a copy of the type's subscriptions.
	/// </summary>
	public class BaseMessenger_getSubscriptionsForMessageType_404__Fun<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_getSubscriptionsForMessageType_404__Fun(string messageType, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis) : base(1, 0) {
			this.messageType = messageType;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The incoming argument is ignored. The resulting Array is wrapped in a Null that is
			// marked as having a value, and it is returned as a completed task.
			return global::hxasync.Task<object>.forResult<global::Array<object>>(new global::haxe.lang.Null<global::Array<object>>(this._gthis.getSubscriptionsForMessageTypeLocked(this.messageType), true), null);
		}
		
		
		public string messageType;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
	}
}
