namespace lorvinor.controllers
{
	/// <summary>
	/// Attached after a continuation of onStart: an error thrown inside it goes to connectFlow.
	/// </summary>
	public class RootController_onStart_39__Fun_0 : global::haxe.lang.Function
	{
		public RootController_onStart_39__Fun_0(global::haxe.lang.Function connectFlow) : base(1, 0)
		{
			this.connectFlow = connectFlow;
		}
		
		
		public global::haxe.lang.Function connectFlow;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.connectFlow.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
