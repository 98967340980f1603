namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// Attached after a continuation of proceedFBLogin: an error thrown inside it goes to onError.
	/// </summary>
	public class LoginController_proceedFBLogin_39__Fun : global::haxe.lang.Function
	{
		public LoginController_proceedFBLogin_39__Fun(global::haxe.lang.Function onError) : base(1, 0)
		{
			this.onError = onError;
		}
		
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<object> task = ((global::hxasync.Task<object>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
			}
			
			return null;
		}
		
	}
}
