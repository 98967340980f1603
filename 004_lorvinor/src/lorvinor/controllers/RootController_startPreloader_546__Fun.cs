namespace lorvinor.controllers
{
	/// <summary>
	/// The final step of startPreloader when it fails: the returned task takes the error.
	/// </summary>
	public class RootController_startPreloader_546__Fun : global::haxe.lang.Function
	{
		public RootController_startPreloader_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> preloaderShowingCompletion) : base(1, 0)
		{
			this.preloaderShowingCompletion = preloaderShowingCompletion;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> preloaderShowingCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.preloaderShowingCompletion.setError(error);
			return null;
		}
		
	}
}
