namespace lorvinor.messaging
{
	/// <summary>
	/// Runs when the connect on resume has ended (it reports its own outcome); only a failure of the
	/// task goes on, to the catch.
	/// </summary>
	public class MessagingServiceBase_onAppResumed_33__Fun : global::haxe.lang.Function
	{
		public MessagingServiceBase_onAppResumed_33__Fun(global::haxe.lang.Function connectIfNeededFailed) : base(1, 0)
		{
			this.connectIfNeededFailed = connectIfNeededFailed;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::messaging.MessagingConnectResult> task = ((global::hxasync.Task<global::messaging.MessagingConnectResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.connectIfNeededFailed.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function connectIfNeededFailed;
		
	}
}
