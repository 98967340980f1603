namespace lorvinor.controllers
{
	/// <summary>
	/// The final step of setupPlatformSpecificParams when it fails: the returned task takes the error.
	/// </summary>
	public class RootController_setupPlatformSpecificParams_546__Fun : global::haxe.lang.Function
	{
		public RootController_setupPlatformSpecificParams_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> setupPlatformCompletion) : base(1, 0)
		{
			this.setupPlatformCompletion = setupPlatformCompletion;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> setupPlatformCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.setupPlatformCompletion.setError(error);
			return null;
		}
		
	}
}
