namespace lorvinor.controllers
{
	/// <summary>
	/// The final step of showErrorPopup when it fails: the returned task takes the error.
	/// </summary>
	public class RootController_showErrorPopup_546__Fun : global::haxe.lang.Function
	{
		public RootController_showErrorPopup_546__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.SystemPopupResult> popupResultCompletion) : base(1, 0)
		{
			this.popupResultCompletion = popupResultCompletion;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.SystemPopupResult> popupResultCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.popupResultCompletion.setError(error);
			return null;
		}
		
	}
}
