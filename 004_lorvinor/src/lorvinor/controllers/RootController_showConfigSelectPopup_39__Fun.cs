namespace lorvinor.controllers
{
	/// <summary>
	/// Attached after a continuation of showConfigSelectPopup: an error thrown inside it goes to createController.
	/// </summary>
	public class RootController_showConfigSelectPopup_39__Fun : global::haxe.lang.Function
	{
		public RootController_showConfigSelectPopup_39__Fun(global::haxe.lang.Function createController) : base(1, 0)
		{
			this.createController = createController;
		}
		
		
		public global::haxe.lang.Function createController;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.createController.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
