namespace lorvinor.messaging
{
	/// <summary>
	/// Runs when the disconnect on pause has ended; only a failure goes on, to the catch.
	/// </summary>
	public class MessagingServiceBase_onAppPaused_33__Fun : global::haxe.lang.Function
	{
		public MessagingServiceBase_onAppPaused_33__Fun(global::haxe.lang.Function disconnectFailed) : base(1, 0)
		{
			this.disconnectFailed = disconnectFailed;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::messaging.MessagingDisconnectResult> task = ((global::hxasync.Task<global::messaging.MessagingDisconnectResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.disconnectFailed.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function disconnectFailed;
		
	}
}
