/*
 * Continuation for the relogin task in handleMessagingErrorExternally. A fault or cancellation
 * goes to resolveFailed. Otherwise the relogin result is logged at info level and tcs completes
 * with Unit.NOTHING.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// Runs when the relogin (or the wait that replaces it) has ended: the error is handled, and the
	/// strategy may try again.
	/// </summary>
	public class MessagingServiceBase_handleMessagingErrorExternally_33__Fun<TDisconnectData, TConnectData, TUnderlyingMessenger, TUnderlyingConnection> : global::haxe.lang.Function
	{
		public MessagingServiceBase_handleMessagingErrorExternally_33__Fun(global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis, global::haxe.lang.Function resolveFailed, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function setException) : base(1, 0)
		{
			this._gthis = _gthis;
			this.resolveFailed = resolveFailed;
			this.tcs = tcs;
			this.setException = setException;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.messaging.relogin.ReloginResult> task = ((global::hxasync.Task<global::lorvinor.messaging.relogin.ReloginResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.resolveFailed.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The result, notAttempted included, only appears in the log. tcs completes the same
			// way whatever the relogin returned.
			this._gthis.logInfo(global::haxe.lang.Runtime.concat("Relogin ended: ", global::Std.@string(task.get_result().@value)), default(global::haxe.lang.Null<int>), null);
			try
			{
				// Only this call is inside the try, so an error here goes to setException, not
				// resolveFailed.
				this.tcs.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception exception)
			{
				// A HaxeException is unwrapped to its carried value before it reaches
				// setException.
				global::haxe.lang.Exceptions.exception = exception;
				object e = exception;
				if (( e is global::haxe.lang.HaxeException ))
				{
					e = ((global::haxe.lang.HaxeException) (exception) ).obj;
				}
				
				this.setException.__hx_invoke1_o(0.0, e);
			}
			
			return null;
		}
		
		
		public global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis;
		
		public global::haxe.lang.Function resolveFailed;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function setException;
		
	}
}
