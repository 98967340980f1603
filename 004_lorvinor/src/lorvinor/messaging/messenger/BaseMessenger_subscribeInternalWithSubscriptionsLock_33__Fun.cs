/*
 * Continuation on a Unit task. If that task faulted or was cancelled, its error goes to onError.
 * Otherwise it calls executeLockedAsync on _unhandledMessageQueueLock with a Fun_0 worker, which
 * runs subscribeInternalWithMessagesLock. Fun_1 then takes the token that results, and a further
 * continuation built with onError is attached to Fun_1's task. All of this happens inside the
 * caller's own locked step, so the queue lock is taken while the subscriptions lock is still held.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Runs after the hook, still under the subscriptions lock: takes the unhandled message queue lock
	/// as well and goes on there (replay, then the subscription), so no message slips in between.
	/// </summary>
	public class BaseMessenger_subscribeInternalWithSubscriptionsLock_33__Fun<TRawPayload, TRawMessage, TPayload> : global::haxe.lang.Function {
		public BaseMessenger_subscribeInternalWithSubscriptionsLock_33__Fun(int replayMode, global::System.Type payloadClass, string messageType, global::haxe.lang.Function asyncHandler, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> taskCompletionSource) : base(1, 0) {
			this.replayMode = replayMode;
			this.payloadClass = payloadClass;
			this.messageType = messageType;
			this.asyncHandler = asyncHandler;
			this._gthis = _gthis;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() )) {
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			try {
				// CancellationToken.NONE is passed instead of a caller token, so the wait on the
				// queue lock is not given any token from here. The name
				// subscribeInternalWithMessagesLock tags the lock acquired and released log lines.
				global::hxasync.Task<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> awaiter = this._gthis.executeLockedAsync<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>>(new global::lorvinor.messaging.messenger.BaseMessenger_subscribeInternalWithSubscriptionsLock_33__Fun_0<TRawPayload, TRawMessage, TPayload>(this.replayMode, this.payloadClass, this.messageType, this.asyncHandler, this._gthis), this._gthis._unhandledMessageQueueLock, global::hxasync.cancellation.CancellationToken.NONE, "subscribeInternalWithMessagesLock").getAwaiter();
				// The first continuation hands the token on to the outer TaskCompletionSource. The
				// second is attached to the first one's task and is given onError.
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>>(awaiter).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_subscribeInternalWithSubscriptionsLock_33__Fun_1<TPayload>(this.onError, this.taskCompletionSource), null, null).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_subscribeInternalWithSubscriptionsLock_39__Fun_0(this.onError), null, null);
			}
			catch (global::System.Exception exception) {
				// Exceptions thrown synchronously while the locked call is being started, before
				// any task exists, are caught here, unwrapped and sent to onError.
				global::haxe.lang.Exceptions.exception = exception;
				object e = exception;
				if (( e is global::haxe.lang.HaxeException )) {
					e = ((global::haxe.lang.HaxeException) (exception) ).obj;
				}
				
				this.onError.__hx_invoke1_o(0.0, e);
			}
			
			return null;
		}
		
		
		public int replayMode;
		
		public global::System.Type payloadClass;
		
		public string messageType;
		
		public global::haxe.lang.Function asyncHandler;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> taskCompletionSource;
		
	}
}
