/*
 * Completes the TaskCompletionSource for a SubscriptionToken<TPayload> as failed with the single
 * value it receives. The caller awaiting the subscription then sees that error instead of a token.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The failure end of subscribeInternalWithMessagesLock: the returned task takes the error.
	/// </summary>
	public class BaseMessenger_subscribeInternalWithMessagesLock_546__Fun<TPayload> : global::haxe.lang.Function {
		public BaseMessenger_subscribeInternalWithMessagesLock_546__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> taskCompletionSource) : base(1, 0) {
			this.taskCompletionSource = taskCompletionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the object slot is undefined, the float argument is boxed and becomes the
			// error.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.taskCompletionSource.setError(error);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> taskCompletionSource;
		
	}
}
