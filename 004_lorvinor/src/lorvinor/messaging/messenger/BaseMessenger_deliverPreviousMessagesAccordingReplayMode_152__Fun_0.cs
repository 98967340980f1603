/*
 * Follow-up of one replay step: reads the handler's answer for the message in the shared
 * currentMessage box, keeps the message when refused and starts the next step.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Runs when a replayed message was handled: one the handler did not take stays queued; then the
	/// next message goes.
	/// </summary>
	public class BaseMessenger_deliverPreviousMessagesAccordingReplayMode_152__Fun_0<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_deliverPreviousMessagesAccordingReplayMode_152__Fun_0(global::messaging.ParsedRawMessage<TRawMessage, TRawPayload>[] currentMessage, global::Array<object>[] unhandledMessages, global::haxe.lang.Function onError, global::haxe.lang.Function[] processNextMessage) : base(1, 0) {
			this.currentMessage = currentMessage;
			this.unhandledMessages = unhandledMessages;
			this.onError = onError;
			this.processNextMessage = processNextMessage;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<bool> task = ((global::hxasync.Task<bool>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A failed or cancelled handler stops the replay here: onError is called and no
			// further message is tried.
			if (( task.get_isFaulted() || task.get_isCancelled() )) {
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			if ( ! (task.get_result().@value) ) {
				// Pushed to the end of the shared box, so refused messages keep their queue order.
				this.unhandledMessages[0].push(this.currentMessage[0]);
			}
			
			// Reads the next step through its box at call time, after the outcome is recorded.
			this.processNextMessage[0].__hx_invoke0_o();
			return null;
		}
		
		
		public global::messaging.ParsedRawMessage<TRawMessage, TRawPayload>[] currentMessage;
		
		public global::Array<object>[] unhandledMessages;
		
		public global::haxe.lang.Function onError;
		
		public global::haxe.lang.Function[] processNextMessage;
		
	}
}
