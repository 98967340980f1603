/*
 * Continuation on the Unit task it receives. If that task faulted or was cancelled, its error goes
 * to onError. Otherwise it checks the token once more, registers the subscription through
 * addSubscription, and completes the caller's TaskCompletionSource with the returned token. Any
 * exception in these steps is unwrapped and sent to onError.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Runs once the queued messages were replayed: the subscription is added, and its token is the
	/// result.
	/// </summary>
	public class BaseMessenger_subscribeInternalWithMessagesLock_33__Fun<TRawPayload, TRawMessage, TPayload> : global::haxe.lang.Function {
		public BaseMessenger_subscribeInternalWithMessagesLock_33__Fun(global::System.Type payloadClass, string messageType, global::hxasync.cancellation.CancellationToken cancellationToken, global::haxe.lang.Function asyncHandler, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> taskCompletionSource) : base(1, 0) {
			this.payloadClass = payloadClass;
			this.messageType = messageType;
			this.cancellationToken = cancellationToken;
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
				// Checking again here means a cancellation that arrived during the replay keeps
				// the subscription from being added. The throw is caught below and routed to
				// onError.
				this.cancellationToken.throwIfCancellationRequested();
				// addSubscription runs before setResult, so the token the caller receives always
				// refers to a subscription that is already registered.
				this.taskCompletionSource.setResult(this._gthis.addSubscription<TPayload>(this.payloadClass, this.asyncHandler, this.messageType));
			}
			catch (global::System.Exception exception) {
				// A HaxeException is unwrapped to its payload so that onError sees the value
				// originally thrown.
				global::haxe.lang.Exceptions.exception = exception;
				object e = exception;
				if (( e is global::haxe.lang.HaxeException )) {
					e = ((global::haxe.lang.HaxeException) (exception) ).obj;
				}
				
				this.onError.__hx_invoke1_o(0.0, e);
			}
			
			return null;
		}
		
		
		public global::System.Type payloadClass;
		
		public string messageType;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::haxe.lang.Function asyncHandler;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.messaging.messenger.SubscriptionToken<TPayload>> taskCompletionSource;
		
	}
}
