/*
 * Finishes a replay of queued messages for one type when no final message is left to judge.
 * unhandledMessages is a one-element box shared with the replay steps, so its slot holds whatever
 * queue they built.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The end of replaying all queued messages: those no handler took stay queued for the type, and
	/// the replay is done.
	/// </summary>
	public class BaseMessenger_deliverPreviousMessagesAccordingReplayMode_150__Fun<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_deliverPreviousMessagesAccordingReplayMode_150__Fun(global::Array<object>[] unhandledMessages, string messageType, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis, global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::haxe.lang.Function setException) : base(0, 0) {
			this.unhandledMessages = unhandledMessages;
			this.messageType = messageType;
			this._gthis = _gthis;
			this.taskCompletionSource = taskCompletionSource;
			this.setException = setException;
		}
		
		
		public override object __hx_invoke0_o() {
			try {
				// An empty box becomes a fresh empty queue, so the type always ends with a queue
				// instead of null.
				global::Array<object> remaining = ( (this.unhandledMessages[0] != null) ? this.unhandledMessages[0] : global::momo.cs._CsQueue.CsQueue_Impl_._new<object>(null, default(global::haxe.lang.Null<int>)) );
				// Replaces whatever queue the type held with the rebuilt one.
				this._gthis._unhandledMessages.@set(this.messageType, remaining);
				// The Unit result only signals that the replay is over; a throw on the way goes to
				// setException instead.
				this.taskCompletionSource.setResult(null);
			}
			catch (global::System.Exception exception) {
				global::haxe.lang.Exceptions.exception = exception;
				object e = exception;
				if (( e is global::haxe.lang.HaxeException )) {
					e = ((global::haxe.lang.HaxeException) (exception) ).obj;
				}
				
				this.setException.__hx_invoke1_o(0.0, e);
			}
			
			return null;
		}
		
		
		public global::Array<object>[] unhandledMessages;
		
		public string messageType;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		public global::haxe.lang.Function setException;
		
	}
}
