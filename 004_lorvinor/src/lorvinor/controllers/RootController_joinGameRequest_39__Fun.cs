namespace lorvinor.controllers
{
	/// <summary>
	/// Attached after a continuation of joinGameRequest: an error thrown inside it goes to
	/// handleErrorOnLogin.
	/// </summary>
	public class RootController_joinGameRequest_39__Fun : global::haxe.lang.Function
	{
		public RootController_joinGameRequest_39__Fun(global::haxe.lang.Function handleErrorOnLogin) : base(1, 0)
		{
			this.handleErrorOnLogin = handleErrorOnLogin;
		}
		
		
		public global::haxe.lang.Function handleErrorOnLogin;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
