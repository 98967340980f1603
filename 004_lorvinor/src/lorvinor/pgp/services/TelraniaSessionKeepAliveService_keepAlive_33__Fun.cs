namespace lorvinor.pgp.services
{
	/// <summary>
	/// The refresh has ended: keepAlive ends with it, with its error when it failed and cancelled
	/// when it was.
	/// </summary>
	public class TelraniaSessionKeepAliveService_keepAlive_33__Fun : global::haxe.lang.Function
	{
		public TelraniaSessionKeepAliveService_keepAlive_33__Fun(global::hxasync.TaskCompletionSource<global::Unit> tcs) : base(1, 0)
		{
			this.tcs = tcs;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult> task = ((global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isCancelled())
			{
				this.tcs.trySetCancelled(default(global::hxasync.TaskCanceledException));
			}
			else if (task.get_isFaulted())
			{
				this.tcs.trySetError(task.get_error());
			}
			else
			{
				this.tcs.trySetResult(global::Unit.NOTHING);
			}
			
			return null;
		}
		
	}
}
