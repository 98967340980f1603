/*
 * Final step on the popup build's failure path: whatever error reaches it is set on tcs, the
 * completion source of the UpdateMobileClientPopupPresenter task. Callers awaiting that task see
 * it fail with this error.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// The end of the build when it fails: the returned task takes the error.
	/// </summary>
	public class PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_update_UpdateMobileClientPopupPresenter_546__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_update_UpdateMobileClientPopupPresenter_546__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.update.UpdateMobileClientPopupPresenter> tcs) : base(1, 0)
		{
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			// setError completes the task; this is the last link in the error chain and returns
			// null, so the error goes nowhere else.
			this.tcs.setError(error);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.update.UpdateMobileClientPopupPresenter> tcs;
		
	}
}
