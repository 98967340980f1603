/*
 * Continuation for the claim reward popup build. When the SceneClaimRewardView task ends, a
 * failure goes to onError. Success resolves a SoundController, calls init on the
 * ClaimRewardPopupPresenter with the view and its contentManager, and completes result.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// Runs when the view has been made: the popup is set up with it, its content manager and the sound controller, and is the result.
	/// </summary>
	public class PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_ClaimRewardPopupResult_heat_views_lobby_popups_purchaseSuccessfullV2_SceneClaimRewardView_pf_presenters_popup_ClaimRewardPopupPresenter_33__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// All four values are kept as given; the presenter passed in here is the one later handed
		/// out through result.
		/// </summary>
		public PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_ClaimRewardPopupResult_heat_views_lobby_popups_purchaseSuccessfullV2_SceneClaimRewardView_pf_presenters_popup_ClaimRewardPopupPresenter_33__Fun(global::lorvinor.presenters.popup.ClaimRewardPopupPresenter presenter, global::lorvinor.presenters.PresenterFactory self, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.ClaimRewardPopupPresenter> result) : base(1, 0)
		{
			this.presenter = presenter;
			this.self = self;
			this.onError = onError;
			this.result = result;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneClaimRewardView> task = ((global::hxasync.Task<global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneClaimRewardView>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			// Either state counts as failure: onError gets the task's error, and this method
			// leaves result untouched.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The view is read from the value field of the task's result wrapper.
			global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneClaimRewardView view = task.get_result().@value;
			global::lorvinor.sound.SoundController soundController = ((global::lorvinor.sound.SoundController) (global::Autofac.ResolutionExtensions.Resolve(this.self._serviceLocator, typeof(global::lorvinor.sound.SoundController))) );
			// Runs before setResult, so code waiting on result receives an already initialised
			// presenter.
			this.presenter.init(view, view.contentManager, soundController);
			this.result.setResult(this.presenter);
			return null;
		}
		
		
		public global::lorvinor.presenters.popup.ClaimRewardPopupPresenter presenter;
		
		public global::lorvinor.presenters.PresenterFactory self;
		
		public global::haxe.lang.Function onError;
		
		/// <summary>
		/// The completion source the build's caller waits on; this class only sets its result,
		/// never an error.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.ClaimRewardPopupPresenter> result;
		
	}
}
