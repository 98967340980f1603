/*
 * Wraps a delivery call as a one-argument function that can run under the queue lock, which passes
 * it the cancellation token.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The work deliverMessage does under the unhandled message queue lock: the delivery itself.
	/// </summary>
	public class BaseMessenger_deliverMessage_313__Fun<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_deliverMessage_313__Fun(global::haxe.lang.Function deliverFunction, global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> messageToDeliver) : base(1, 0) {
			this.deliverFunction = deliverFunction;
			this.messageToDeliver = messageToDeliver;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument is cast directly, never checked for Runtime.undefined, so it must be a
			// CancellationToken.
			global::hxasync.cancellation.CancellationToken cancellationToken = ((global::hxasync.cancellation.CancellationToken) (__fn_dyn1) );
			// The message captured at construction goes first and the token from the call second.
			return this.deliverFunction.__hx_invoke2_o(0.0, this.messageToDeliver, 0.0, cancellationToken);
		}
		
		
		public global::haxe.lang.Function deliverFunction;
		
		public global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> messageToDeliver;
		
	}
}
