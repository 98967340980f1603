namespace lorvinor.controllers
{
	/// <summary>
	/// Attached after a continuation of launchMegabonus: an error thrown inside it goes to onSpinFail.
	/// </summary>
	public class RootController_launchMegabonus_39__Fun_1 : global::haxe.lang.Function
	{
		public RootController_launchMegabonus_39__Fun_1(global::haxe.lang.Function onSpinFail) : base(1, 0)
		{
			this.onSpinFail = onSpinFail;
		}
		
		
		public global::haxe.lang.Function onSpinFail;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.onSpinFail.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
