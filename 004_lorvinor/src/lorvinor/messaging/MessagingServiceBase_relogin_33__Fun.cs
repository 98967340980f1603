/*
 * Continuation for the wait that stands in for a relogin. A fault or cancellation goes to
 * reloginFailed; otherwise tcs completes with notAttempted.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// Runs when the wait that replaces a relogin (relogin is off) is over: none was attempted.
	/// </summary>
	public class MessagingServiceBase_relogin_33__Fun : global::haxe.lang.Function
	{
		public MessagingServiceBase_relogin_33__Fun(global::haxe.lang.Function reloginFailed, global::hxasync.TaskCompletionSource<global::lorvinor.messaging.relogin.ReloginResult> tcs) : base(1, 0)
		{
			this.reloginFailed = reloginFailed;
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Cancelling the wait counts as a failure, not as a skipped relogin.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.reloginFailed.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The wait's own Unit result is dropped. A successful wait always yields notAttempted.
			this.tcs.setResult(global::lorvinor.messaging.relogin.ReloginResult.notAttempted);
			return null;
		}
		
		
		public global::haxe.lang.Function reloginFailed;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.messaging.relogin.ReloginResult> tcs;
		
	}
}
