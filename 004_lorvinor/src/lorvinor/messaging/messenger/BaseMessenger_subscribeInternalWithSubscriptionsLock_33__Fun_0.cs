/*
 * Executor handed to executeLockedAsync for the unhandled message queue lock. It takes its
 * argument as the cancellation token and passes it on, together with the captured payload class,
 * handler, message type and replay mode, to subscribeInternalWithMessagesLock. It returns that
 * method's task unchanged.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The work done under the unhandled message queue lock: replay and subscription.
	/// </summary>
	public class BaseMessenger_subscribeInternalWithSubscriptionsLock_33__Fun_0<TRawPayload, TRawMessage, TPayload> : global::haxe.lang.Function {
		public BaseMessenger_subscribeInternalWithSubscriptionsLock_33__Fun_0(int replayMode, global::System.Type payloadClass, string messageType, global::haxe.lang.Function asyncHandler, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis) : base(1, 0) {
			this.replayMode = replayMode;
			this.payloadClass = payloadClass;
			this.messageType = messageType;
			this.asyncHandler = asyncHandler;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument is cast directly, without the float-slot fallback the other callbacks
			// use.
			global::hxasync.cancellation.CancellationToken cancellationToken = ((global::hxasync.cancellation.CancellationToken) (__fn_dyn1) );
			return this._gthis.subscribeInternalWithMessagesLock<TPayload>(this.payloadClass, this.asyncHandler, this.messageType, this.replayMode, cancellationToken);
		}
		
		
		public int replayMode;
		
		public global::System.Type payloadClass;
		
		public string messageType;
		
		public global::haxe.lang.Function asyncHandler;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
	}
}
