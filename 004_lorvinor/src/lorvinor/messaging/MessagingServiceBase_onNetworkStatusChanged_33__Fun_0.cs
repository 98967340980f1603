namespace lorvinor.messaging
{
	/// <summary>
	/// Runs when the reconnect after a network change has ended; only a failure goes on, to the catch.
	/// </summary>
	public class MessagingServiceBase_onNetworkStatusChanged_33__Fun_0 : global::haxe.lang.Function
	{
		public MessagingServiceBase_onNetworkStatusChanged_33__Fun_0(global::haxe.lang.Function closeConnectionFailed) : base(1, 0)
		{
			this.closeConnectionFailed = closeConnectionFailed;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::messaging.MessagingConnectResult> task = ((global::hxasync.Task<global::messaging.MessagingConnectResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.closeConnectionFailed.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function closeConnectionFailed;
		
	}
}
