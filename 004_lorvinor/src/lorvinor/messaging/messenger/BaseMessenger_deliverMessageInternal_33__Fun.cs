/*
 * Continues deliverMessageInternal once the subscriptions for the message's type are known. It
 * fans the message out to every handler at once and joins their results. The outcome goes through
 * the shared taskCompletionSource: false when the message is queued for lack of subscribers,
 * otherwise left to BaseMessenger_deliverMessageInternal_33__Fun_0 after all handlers finish.
 * Failures of the lookup, of starting the handlers or of setting up the join go to onError.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Runs with the subscriptions of the message's type. With none, the message is queued for a later
	/// subscriber; otherwise every subscription's handler gets it.
	/// </summary>
	public class BaseMessenger_deliverMessageInternal_33__Fun<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_deliverMessageInternal_33__Fun(global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> message, string logFunction, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<bool> taskCompletionSource) : base(1, 0) {
			this.message = message;
			this.logFunction = logFunction;
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<global::Array<object>> task = ((global::hxasync.Task<global::Array<object>>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A failed or cancelled lookup stops here and leaves completing the task to onError.
			if (( task.get_isFaulted() || task.get_isCancelled() )) {
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			try {
				global::Array<object> subscriptions = task.get_result().@value;
				// A null list and an empty one both mean no subscriber.
				if (( ( subscriptions == null ) || ( subscriptions.length == 0 ) )) {
					this._gthis.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.logFunction), "] No subscriber, the message is queued."), null);
					this._gthis.ensureHasQueueForType(this.message.messageType).push(this.message);
					// Completed with false after the push, so a caller that sees the result finds
					// the message already queued.
					this.taskCompletionSource.setResult(false);
					return null;
				}
				
				// All handlers start before any is awaited, so they run concurrently; one that
				// throws while starting aborts the loop and skips the join.
				global::Array<object> handlerTasks = new global::Array<object>(new object[]{});
				int i = 0;
				while (( i < subscriptions.length )) {
					global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload> subscription = ((global::lorvinor.messaging.messenger.Subscription<TRawMessage, TRawPayload>) (subscriptions[i]) );
					handlerTasks.push(this._gthis.invokeSubscriptionHandlerAsync(subscription, this.message, this.cancellationToken));
					i++;
				}
				
				// whenAllResult joins the handler results in subscription order, matching the
				// handlerTasks array.
				global::hxasync.Task<global::Array<object>> awaiter = global::hxasync.Task<object>.whenAllResult<bool>(handlerTasks, null, null).getAwaiter();
				// The second continuation, given onError, follows the one that reads the joined
				// results.
				global::hxasync.tools.AsyncCallStack.csWrap<global::Array<object>>(awaiter).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_deliverMessageInternal_33__Fun_0<TRawPayload, TRawMessage>(this.message, this.logFunction, this._gthis, this.onError, this.taskCompletionSource), null, null).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_deliverMessageInternal_39__Fun_0(this.onError), null, null);
			}
			catch (global::System.Exception exception) {
				// The caught exception is recorded in Exceptions.exception, and a HaxeException is
				// unwrapped so onError gets the value that was thrown.
				global::haxe.lang.Exceptions.exception = exception;
				object e = exception;
				if (( e is global::haxe.lang.HaxeException )) {
					e = ((global::haxe.lang.HaxeException) (exception) ).obj;
				}
				
				this.onError.__hx_invoke1_o(0.0, e);
			}
			
			return null;
		}
		
		
		public global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> message;
		
		public string logFunction;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<bool> taskCompletionSource;
		
	}
}
