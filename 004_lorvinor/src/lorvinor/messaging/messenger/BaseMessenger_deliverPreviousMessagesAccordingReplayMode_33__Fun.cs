/*
 * Judges the final replayed message and closes the replay for its type. The last handler's answer
 * decides whether that message joins the shared unhandled box. The box's queue then replaces the
 * type's queue, and the Unit task source completes. A failed or cancelled handler instead goes to
 * onError and leaves the stored queue unchanged.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Runs when the last queued message was replayed: if the handler did not take it, it stays queued
	/// after the others; the queue is stored for the type and the replay is done.
	/// </summary>
	public class BaseMessenger_deliverPreviousMessagesAccordingReplayMode_33__Fun<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		/// <summary>
		/// lastMessage is held directly here, not through a shared box like the current message of
		/// the step-by-step replay.
		/// </summary>
		public BaseMessenger_deliverPreviousMessagesAccordingReplayMode_33__Fun(global::Array<object>[] unhandledMessages, string messageType, global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> lastMessage, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::haxe.lang.Function setException) : base(1, 0) {
			this.unhandledMessages = unhandledMessages;
			this.messageType = messageType;
			this.lastMessage = lastMessage;
			this._gthis = _gthis;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
			this.setException = setException;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<bool> task = ((global::hxasync.Task<bool>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() )) {
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			try {
				if ( ! (task.get_result().@value) ) {
					// Example: with the box holding a and z refused, the type's queue becomes a
					// then z.
					this.unhandledMessages[0].push(this.lastMessage);
				}
				
				// A null box yields a fresh empty queue, so the type is never left with null.
				global::Array<object> remaining = ( (this.unhandledMessages[0] != null) ? this.unhandledMessages[0] : global::momo.cs._CsQueue.CsQueue_Impl_._new<object>(null, default(global::haxe.lang.Null<int>)) );
				this._gthis._unhandledMessages.@set(this.messageType, remaining);
				// Completes with null as the Unit value, after the queue is stored.
				this.taskCompletionSource.setResult(null);
			}
			catch (global::System.Exception exception) {
				// Errors while storing or completing are unwrapped from a HaxeException and passed
				// to setException, not onError.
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
		
		public global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> lastMessage;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		public global::haxe.lang.Function setException;
		
	}
}
