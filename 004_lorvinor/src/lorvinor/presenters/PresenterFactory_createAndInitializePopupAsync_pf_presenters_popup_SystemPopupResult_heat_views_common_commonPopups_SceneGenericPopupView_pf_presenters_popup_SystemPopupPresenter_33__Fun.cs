/*
 * Continuation for the system popup build. When the generic popup view task ends faulted or
 * cancelled, its error goes to handleError. A finished task gives its view, the view's
 * contentManager and a SoundController to SystemPopupPresenter.init, and then completionSource is
 * completed.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// Runs when the view has been made: the popup is set up with it, its content manager and the sound controller, and is the result.
	/// </summary>
	public class PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_SystemPopupPresenter_33__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_SystemPopupPresenter_33__Fun(global::lorvinor.presenters.popup.SystemPopupPresenter presenter, global::lorvinor.presenters.PresenterFactory self, global::haxe.lang.Function handleError, global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.SystemPopupPresenter> completionSource) : base(1, 0)
		{
			this.presenter = presenter;
			this.self = self;
			this.handleError = handleError;
			this.completionSource = completionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task argument may arrive in the object slot or, when that slot is
			// Runtime.undefined, as the boxed double.
			global::hxasync.Task<global::heat.views.common.commonPopups.SceneGenericPopupView> task = ((global::hxasync.Task<global::heat.views.common.commonPopups.SceneGenericPopupView>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// After handleError the method returns at once, so no init runs and
				// completionSource gets no result here.
				this.handleError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::heat.views.common.commonPopups.SceneGenericPopupView view = task.get_result().@value;
			// Resolved per call through Autofac from the factory's _serviceLocator; a missing
			// registration throws before init.
			global::lorvinor.sound.SoundController soundController = ((global::lorvinor.sound.SoundController) (global::Autofac.ResolutionExtensions.Resolve(this.self._serviceLocator, typeof(global::lorvinor.sound.SoundController))) );
			this.presenter.init(view, view.contentManager, soundController);
			// Completed after init, so the presenter handed out is already set up.
			this.completionSource.setResult(this.presenter);
			return null;
		}
		
		
		public global::lorvinor.presenters.popup.SystemPopupPresenter presenter;
		
		public global::lorvinor.presenters.PresenterFactory self;
		
		public global::haxe.lang.Function handleError;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.SystemPopupPresenter> completionSource;
		
	}
}
