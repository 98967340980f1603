namespace lorvinor.controllers
{
	/// <summary>
	/// The final step of startLogin when it fails: the returned task takes the error.
	/// </summary>
	public class RootController_startLogin_546__Fun : global::haxe.lang.Function
	{
		public RootController_startLogin_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> startLoginCompletion) : base(1, 0)
		{
			this.startLoginCompletion = startLoginCompletion;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> startLoginCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.startLoginCompletion.setError(error);
			return null;
		}
		
	}
}
