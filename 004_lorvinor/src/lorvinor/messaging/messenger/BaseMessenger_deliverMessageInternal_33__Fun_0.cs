/*
 * Receives the joined handler results of one delivery, decides whether any handler took the
 * message and completes the delivery task with that answer.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Runs when every handler has had the message: it counts as handled when one of them took it;
	/// otherwise it is queued like a message with no subscriber.
	/// </summary>
	public class BaseMessenger_deliverMessageInternal_33__Fun_0<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_deliverMessageInternal_33__Fun_0(global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> message, string logFunction, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<bool> taskCompletionSource) : base(1, 0) {
			this.message = message;
			this.logFunction = logFunction;
			this._gthis = _gthis;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<global::Array<object>> task = ((global::hxasync.Task<global::Array<object>>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A failed or cancelled join goes to onError; the message is then neither queued nor
			// reported as handled here.
			if (( task.get_isFaulted() || task.get_isCancelled() )) {
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::Array<object> handled = task.get_result().@value;
			bool anyHandled = false;
			int i = 0;
			// Every result is checked without stopping early; for results false, true, false,
			// anyHandled ends true and nothing is queued.
			while (( i < handled.length )) {
				anyHandled = ( anyHandled || global::haxe.lang.Runtime.toBool(handled[i]) );
				i++;
			}
			
			if ( ! (anyHandled) ) {
				this._gthis.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.logFunction), "] Not handled, the message is queued."), null);
				// Queued under the message's own type, the same queue used when there was no
				// subscriber at all.
				this._gthis.ensureHasQueueForType(this.message.messageType).push(this.message);
			}
			
			// Reached on both paths, so a successful join completes the task here with true or
			// false.
			this.taskCompletionSource.setResult(anyHandled);
			return null;
		}
		
		
		public global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> message;
		
		public string logFunction;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<bool> taskCompletionSource;
		
	}
}
