/*
 * Executor for the subscriptions lock. It receives the token as its only argument and returns the
 * task from subscribeInternalWithSubscriptionsLock, built from the payload class, handler, message
 * type and replay mode it captured. It does no work of its own, so ordering and error handling are
 * left to that method and to executeLockedAsync.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The work subscribe does under the subscriptions lock, with the token that lock was taken with.
	/// </summary>
	public class BaseMessenger_subscribe_78__Fun<TRawPayload, TRawMessage, TPayload> : global::haxe.lang.Function {
		public BaseMessenger_subscribe_78__Fun(int replayMode, global::System.Type payloadClass, string messageType, global::haxe.lang.Function asyncHandler, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis) : base(1, 0) {
			this.replayMode = replayMode;
			this.payloadClass = payloadClass;
			this.messageType = messageType;
			this.asyncHandler = asyncHandler;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument is cast directly, without checking for the undefined marker.
			global::hxasync.cancellation.CancellationToken cancellationToken = ((global::hxasync.cancellation.CancellationToken) (__fn_dyn1) );
			return this._gthis.subscribeInternalWithSubscriptionsLock<TPayload>(this.payloadClass, this.asyncHandler, this.messageType, this.replayMode, cancellationToken);
		}
		
		
		public int replayMode;
		
		public global::System.Type payloadClass;
		
		public string messageType;
		
		public global::haxe.lang.Function asyncHandler;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
	}
}
