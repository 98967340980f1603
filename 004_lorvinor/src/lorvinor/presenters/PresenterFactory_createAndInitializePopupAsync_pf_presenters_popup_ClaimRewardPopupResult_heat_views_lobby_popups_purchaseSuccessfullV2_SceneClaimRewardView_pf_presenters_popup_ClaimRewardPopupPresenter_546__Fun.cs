/*
 * Failure end of the claim reward build: the error it is given becomes the error of result,
 * faulting the task the caller awaits instead of giving it a presenter.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// The end of the build when it fails: the returned task takes the error.
	/// </summary>
	public class PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_ClaimRewardPopupResult_heat_views_lobby_popups_purchaseSuccessfullV2_SceneClaimRewardView_pf_presenters_popup_ClaimRewardPopupPresenter_546__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_ClaimRewardPopupResult_heat_views_lobby_popups_purchaseSuccessfullV2_SceneClaimRewardView_pf_presenters_popup_ClaimRewardPopupPresenter_546__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.ClaimRewardPopupPresenter> result) : base(1, 0)
		{
			this.result = result;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The boxed-double path covers an error passed in the float slot; it is stored as is.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.result.setError(error);
			return null;
		}
		
		
		/// <summary>
		/// Only setError is called on it here.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.ClaimRewardPopupPresenter> result;
		
	}
}
