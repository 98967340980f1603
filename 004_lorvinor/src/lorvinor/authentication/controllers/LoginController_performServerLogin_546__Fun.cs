namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// The final step of performServerLogin when it fails: the returned task takes the error.
	/// </summary>
	public class LoginController_performServerLogin_546__Fun : global::haxe.lang.Function
	{
		public LoginController_performServerLogin_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> tcs) : base(1, 0)
		{
			this.tcs = tcs;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.tcs.setError(error);
			return null;
		}
		
	}
}
