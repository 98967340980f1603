namespace lorvinor.controllers
{
	/// <summary>
	/// The final step of checkLoginResult when it fails: the returned task takes the error.
	/// </summary>
	public class RootController_checkLoginResult_546__Fun : global::haxe.lang.Function
	{
		public RootController_checkLoginResult_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> updateCheckCompletion) : base(1, 0)
		{
			this.updateCheckCompletion = updateCheckCompletion;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> updateCheckCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.updateCheckCompletion.setError(error);
			return null;
		}
		
	}
}
