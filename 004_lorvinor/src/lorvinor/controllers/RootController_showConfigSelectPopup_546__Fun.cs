namespace lorvinor.controllers
{
	/// <summary>
	/// The final step of showConfigSelectPopup when it fails: the returned task takes the error.
	/// </summary>
	public class RootController_showConfigSelectPopup_546__Fun : global::haxe.lang.Function
	{
		public RootController_showConfigSelectPopup_546__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.config.ConfigDto> selectionCompletion) : base(1, 0)
		{
			this.selectionCompletion = selectionCompletion;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.config.ConfigDto> selectionCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.selectionCompletion.setError(error);
			return null;
		}
		
	}
}
