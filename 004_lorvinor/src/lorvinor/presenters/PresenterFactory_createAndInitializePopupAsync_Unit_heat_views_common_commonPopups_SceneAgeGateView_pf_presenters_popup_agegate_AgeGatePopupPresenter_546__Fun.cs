/*
 * Fails tcs with the error it receives, so the age gate presenter task ends in error rather than
 * with a presenter.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// The end of the build when it fails: the returned task takes the error.
	/// </summary>
	public class PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_common_commonPopups_SceneAgeGateView_pf_presenters_popup_agegate_AgeGatePopupPresenter_546__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_common_commonPopups_SceneAgeGateView_pf_presenters_popup_agegate_AgeGatePopupPresenter_546__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.agegate.AgeGatePopupPresenter> tcs) : base(1, 0)
		{
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// With Runtime.undefined in the object slot, the numeric argument is boxed and used as
			// the error, so (5.0, undefined) fails tcs with 5.0.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.tcs.setError(error);
			// Returns null, and the outcome is carried only by tcs.
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.agegate.AgeGatePopupPresenter> tcs;
		
	}
}
