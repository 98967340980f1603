/*
 * Fails tcs with the received error, so the rings presenter task ends in error rather than with a
 * presenter.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// The end of the build when it fails: the returned task takes the error.
	/// </summary>
	public class PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_rings_popup_mainScreen_SceneRingsPopupView_heat_rings_popup_RingsPopupPresenter_546__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_rings_popup_mainScreen_SceneRingsPopupView_heat_rings_popup_RingsPopupPresenter_546__Fun(global::hxasync.TaskCompletionSource<global::heat.rings.popup.RingsPopupPresenter> tcs) : base(1, 0)
		{
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// With Runtime.undefined in the object slot, the numeric argument is boxed as the
			// error. A call with (2.0, undefined) fails tcs with 2.0.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.tcs.setError(error);
			// Returns null, and tcs alone carries the outcome.
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::heat.rings.popup.RingsPopupPresenter> tcs;
		
	}
}
