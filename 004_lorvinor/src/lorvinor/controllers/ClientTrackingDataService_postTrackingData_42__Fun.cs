namespace lorvinor.controllers
{
	/// <summary>
	/// The server answered the tracking post: true when it took it. A failed request is logged and
	/// counts as not taken, since the launch goes on without it.
	/// </summary>
	public class ClientTrackingDataService_postTrackingData_42__Fun : global::haxe.lang.Function
	{
		public ClientTrackingDataService_postTrackingData_42__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				global::lorvinor.log.PFLog.w("Posting the launch tracking data failed.", task.get_error(), null);
				return false;
			}
			
			return ( task.get_result().@value.index == 0 );
		}
		
		
	}
}
