namespace lorvinor.controllers
{
	/// <summary>
	/// The final step of loadClientConfig when it fails: the returned task takes the error.
	/// </summary>
	public class RootController_loadClientConfig_546__Fun : global::haxe.lang.Function
	{
		public RootController_loadClientConfig_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> loadingConfigCompletion) : base(1, 0)
		{
			this.loadingConfigCompletion = loadingConfigCompletion;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> loadingConfigCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.loadingConfigCompletion.setError(error);
			return null;
		}
		
	}
}
