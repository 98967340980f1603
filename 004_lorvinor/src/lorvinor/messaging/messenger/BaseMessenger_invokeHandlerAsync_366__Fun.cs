/*
 * Handles the failure of one handler call. It logs the failure with the message id and attaches
 * the caught value. It then completes the boolean result task with false. If setting that result
 * throws, the thrown value goes to onError instead.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The catch of a handler call: a handler that failed, or was cancelled, did not take the message;
	/// the failure is logged.
	/// </summary>
	public class BaseMessenger_invokeHandlerAsync_366__Fun<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_invokeHandlerAsync_366__Fun(global::messaging.ParsedRawMessage<TRawMessage, TRawPayload> message, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<bool> taskCompletionSource) : base(1, 0) {
			this.message = message;
			this._gthis = _gthis;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object arg = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this._gthis.logError(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Handler of message ", this.message.messageId), " failed"), arg, null);
			try {
				// Completing with false instead of an error keeps the returned task from faulting,
				// so the handler's error appears only in the log.
				this.taskCompletionSource.setResult(false);
			}
			catch (global::System.Exception exception) {
				// If setResult throws, the thrown value is unwrapped from HaxeException when
				// wrapped and sent to onError.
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
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<bool> taskCompletionSource;
		
	}
}
