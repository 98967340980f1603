namespace lorvinor.utils.tasks
{
	/// <summary>
	/// Closure run when the signal fires: it completes the pending task and lets the token go.
	/// </summary>
	public class TaskUtils_signalToTask_36__Fun : global::haxe.lang.Function
	{
		public TaskUtils_signalToTask_36__Fun(global::hxasync.TaskCompletionSource<global::Unit> tcs, global::hxasync.cancellation.CancellationTokenRegistration[] registration) : base(0, 0)
		{
			this.tcs = tcs;
			this.registration = registration;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::hxasync.cancellation.CancellationTokenRegistration[] registration;
		
		public override object __hx_invoke0_o()
		{
			this.tcs.trySetResult(global::Unit.NOTHING);
			if (( this.registration[0] != null ))
			{
				this.registration[0].Dispose();
			}
			
			return null;
		}
		
	}
}
