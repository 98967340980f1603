/*
 * Sits between a delivery's error and its task source. The raw message is kept only for the log
 * text, and the outcome reaches callers through taskCompletionSource or onError.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The catch of a delivery. A message that could not be read is logged and passed over (the
	/// result is false); any other failure is logged and fails the returned task.
	/// </summary>
	public class BaseMessenger_deliverMessage_366__Fun<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_deliverMessage_366__Fun(TRawMessage rawMessage, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<bool> taskCompletionSource, global::haxe.lang.Function setException) : base(1, 0) {
			this.rawMessage = rawMessage;
			this._gthis = _gthis;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
			this.setException = setException;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object arg = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			// MessageConvertException is tested by type, so a subclass also counts as unreadable.
			if (( arg is global::messaging.MessageConvertException )) {
				this._gthis.logError(global::haxe.lang.Runtime.concat("Message could not be read and is passed over: ", global::Std.@string(this.rawMessage)), arg, null);
				try {
					// setResult is guarded; if it throws, its error is unwrapped from a
					// HaxeException when needed and passed to setException.
					this.taskCompletionSource.setResult(false);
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
			
			// Any other error is logged with the raw message text, then passed unchanged to
			// onError.
			this._gthis.logError(global::haxe.lang.Runtime.concat("Message delivery failed: ", global::Std.@string(this.rawMessage)), arg, null);
			this.onError.__hx_invoke1_o(0.0, arg);
			return null;
		}
		
		
		public TRawMessage rawMessage;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<bool> taskCompletionSource;
		
		public global::haxe.lang.Function setException;
		
	}
}
