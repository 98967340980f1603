/*
 * One step of a sequential replay. It takes the next message from a shared iterator and offers it
 * to the new subscriber's handler. Once the handler answers, a follow-up records the outcome and
 * calls the next step. Messages go strictly one at a time in queue order, and an exhausted
 * iterator hands over to processUnhandledMessage.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Replays the next queued message to the new handler, and the one after it once that is handled;
	/// after the last it finishes the replay.
	/// </summary>
	public class BaseMessenger_deliverPreviousMessagesAccordingReplayMode_152__Fun<TPayload, TRawPayload, TRawMessage> : global::haxe.lang.Function {
		/// <summary>
		/// The one-element arrays are boxes shared with the follow-up, so both read and write the
		/// same current message, unhandled queue and next step.
		/// </summary>
		public BaseMessenger_deliverPreviousMessagesAccordingReplayMode_152__Fun(global::messaging.ParsedRawMessage<TRawMessage, TRawPayload>[] currentMessage, global::System.Type payloadClass, global::Array<object>[] unhandledMessages, global::haxe.lang.Function asyncHandler, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis, global::haxe.lang.Function onError, object messageIterator, global::haxe.lang.Function processUnhandledMessage, global::haxe.lang.Function[] processNextMessage) : base(0, 0) {
			this.currentMessage = currentMessage;
			this.payloadClass = payloadClass;
			this.unhandledMessages = unhandledMessages;
			this.asyncHandler = asyncHandler;
			this._gthis = _gthis;
			this.onError = onError;
			this.messageIterator = messageIterator;
			this.processUnhandledMessage = processUnhandledMessage;
			this.processNextMessage = processNextMessage;
		}
		
		
		public override object __hx_invoke0_o() {
			try {
				global::_Array.ArrayIterator<object> iterator = ((global::_Array.ArrayIterator<object>) (this.messageIterator) );
				// An empty or exhausted iterator ends the replay; with no messages at all, this is
				// the first and only call.
				if ( ! (iterator.hasNext()) ) {
					this.processUnhandledMessage.__hx_invoke0_o();
					return null;
				}
				
				// Stored in the box before the handler starts, since the follow-up needs to know
				// which message it is judging.
				this.currentMessage[0] = ((global::messaging.ParsedRawMessage<TRawMessage, TRawPayload>) (iterator.next()) );
				// tryHandleMessageOnSubscribe gets a null token here.
				global::hxasync.Task<bool> awaiter = this._gthis.tryHandleMessageOnSubscribe<TPayload>(this.payloadClass, this.asyncHandler, this.currentMessage[0], null).getAwaiter();
				// Example: with queued a, b, c and a handler that takes only b, the steps end with
				// a and c in the unhandled box, in that order.
				global::hxasync.tools.AsyncCallStack.csWrap<bool>(awaiter).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_deliverPreviousMessagesAccordingReplayMode_152__Fun_0<TRawPayload, TRawMessage>(this.currentMessage, this.unhandledMessages, this.onError, this.processNextMessage), null, null).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_deliverPreviousMessagesAccordingReplayMode_39__Fun(this.onError), null, null);
			}
			catch (global::System.Exception exception) {
				// An error from the iterator or from starting the handler goes to onError, after a
				// HaxeException is unwrapped to the thrown value.
				global::haxe.lang.Exceptions.exception = exception;
				object e = exception;
				if (( e is global::haxe.lang.HaxeException )) {
					e = ((global::haxe.lang.HaxeException) (exception) ).obj;
				}
				
				this.onError.__hx_invoke1_o(0.0, e);
			}
			
			return null;
		}
		
		
		public global::messaging.ParsedRawMessage<TRawMessage, TRawPayload>[] currentMessage;
		
		public global::System.Type payloadClass;
		
		public global::Array<object>[] unhandledMessages;
		
		public global::haxe.lang.Function asyncHandler;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
		public global::haxe.lang.Function onError;
		
		public object messageIterator;
		
		public global::haxe.lang.Function processUnhandledMessage;
		
		public global::haxe.lang.Function[] processNextMessage;
		
	}
}
