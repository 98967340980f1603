namespace lorvinor.controllers
{
	/// <summary>
	/// Attached after a continuation of processGameControllerResult: an error thrown inside it goes to showFlowFail.
	/// </summary>
	public class RootController_processGameControllerResult_39__Fun_0 : global::haxe.lang.Function
	{
		public RootController_processGameControllerResult_39__Fun_0(global::haxe.lang.Function showFlowFail) : base(1, 0)
		{
			this.showFlowFail = showFlowFail;
		}
		
		
		public global::haxe.lang.Function showFlowFail;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.showFlowFail.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
