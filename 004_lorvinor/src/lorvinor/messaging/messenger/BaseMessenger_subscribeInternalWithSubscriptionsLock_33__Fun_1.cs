/*
 * Continuation on the task from the subscribe step that runs under the queue lock. If that task
 * faulted or was cancelled, its error goes to onError. Otherwise the unwrapped token becomes the
 * result of the outer TaskCompletionSource.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Hands on the token of the subscription made under both locks.
	/// </summary>
	public class BaseMessenger_subscribeInternalWithSubscriptionsLock_33__Fun_1<TPayload> : global::haxe.lang.Function {
		public BaseMessenger_subscribeInternalWithSubscriptionsLock_33__Fun_1(global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> taskCompletionSource) : base(1, 0) {
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> task = ((global::hxasync.Task<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Cancellation takes the same path as a fault: get_error() is handed to onError.
			if (( task.get_isFaulted() || task.get_isCancelled() )) {
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// get_result() is a Null wrapper, and its value field carries the token through
			// unchanged.
			this.taskCompletionSource.setResult(task.get_result().@value);
			return null;
		}
		
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> taskCompletionSource;
		
	}
}
