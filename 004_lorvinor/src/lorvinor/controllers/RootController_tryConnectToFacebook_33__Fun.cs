namespace lorvinor.controllers
{
	/// <summary>
	/// Runs when the flow that tryConnectToFacebook started has ended; only a failure goes on, to flowEnd.
	/// </summary>
	public class RootController_tryConnectToFacebook_33__Fun : global::haxe.lang.Function
	{
		public RootController_tryConnectToFacebook_33__Fun(global::haxe.lang.Function flowEnd) : base(1, 0)
		{
			this.flowEnd = flowEnd;
		}
		
		
		public global::haxe.lang.Function flowEnd;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.flowEnd.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
