namespace lorvinor.controllers
{
	/// <summary>
	/// The final step of login when it fails: the returned task takes the error.
	/// </summary>
	public class RootController_login_546__Fun : global::haxe.lang.Function
	{
		public RootController_login_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> loginCompletion) : base(1, 0)
		{
			this.loginCompletion = loginCompletion;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> loginCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.loginCompletion.setError(error);
			return null;
		}
		
	}
}
