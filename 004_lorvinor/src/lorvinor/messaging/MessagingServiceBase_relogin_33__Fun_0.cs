/*
 * Continuation for the relogin executor's task. A fault or cancellation goes to reloginFailed.
 * Otherwise the result is logged at info level and then passed on unchanged through tcs.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// Runs when the relogin executor has ended: its result is the relogin's.
	/// </summary>
	public class MessagingServiceBase_relogin_33__Fun_0<TDisconnectData, TConnectData, TUnderlyingMessenger, TUnderlyingConnection> : global::haxe.lang.Function
	{
		public MessagingServiceBase_relogin_33__Fun_0(global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis, global::haxe.lang.Function reloginFailed, global::hxasync.TaskCompletionSource<global::lorvinor.messaging.relogin.ReloginResult> tcs) : base(1, 0)
		{
			this._gthis = _gthis;
			this.reloginFailed = reloginFailed;
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.messaging.relogin.ReloginResult> task = ((global::hxasync.Task<global::lorvinor.messaging.relogin.ReloginResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// On failure tcs is left unset, and reloginFailed decides what happens next.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.reloginFailed.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The result is logged before tcs completes, so the log entry comes before any
			// continuation waiting on tcs runs.
			this._gthis.logInfo(global::haxe.lang.Runtime.concat("Relogged in: ", global::Std.@string(task.get_result().@value)), default(global::haxe.lang.Null<int>), null);
			// The same value is read a second time and passed through as it is, with no mapping.
			this.tcs.setResult(task.get_result().@value);
			return null;
		}
		
		
		public global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis;
		
		public global::haxe.lang.Function reloginFailed;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.messaging.relogin.ReloginResult> tcs;
		
	}
}
