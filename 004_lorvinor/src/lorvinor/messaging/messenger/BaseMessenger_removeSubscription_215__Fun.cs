/*
 * Turns a two-argument predicate into a one-argument one by binding the handler as its first
 * argument. Calling it with a subscription returns isSubscriptionHandler(handler, subscription).
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Tells whether a subscription is one of the handler being unsubscribed.
	/// </summary>
	public class BaseMessenger_removeSubscription_215__Fun<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_removeSubscription_215__Fun(global::haxe.lang.Function isSubscriptionHandler, object handler) : base(1, 0) {
			this.isSubscriptionHandler = isSubscriptionHandler;
			this.handler = handler;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object arg = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			// The argument order is handler, then subscription. The predicate's return value is
			// passed back unconverted.
			return this.isSubscriptionHandler.__hx_invoke2_o(0.0, this.handler, 0.0, arg);
		}
		
		
		public global::haxe.lang.Function isSubscriptionHandler;
		
		public object handler;
		
	}
}
