namespace lorvinor.controllers
{
	/// <summary>
	/// Attached after a continuation of tryStartLogin: an error thrown inside it goes to handleErrorOnInit1.
	/// </summary>
	public class RootController_tryStartLogin_39__Fun : global::haxe.lang.Function
	{
		public RootController_tryStartLogin_39__Fun(global::haxe.lang.Function handleErrorOnInit1) : base(1, 0)
		{
			this.handleErrorOnInit1 = handleErrorOnInit1;
		}
		
		
		public global::haxe.lang.Function handleErrorOnInit1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.handleErrorOnInit1.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
