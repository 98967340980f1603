namespace lorvinor.controllers.popup
{
	/// <summary>
	/// Asks whether to quit the game (the exit popup sets its own texts): button 1 is YES, button 2
	/// and the close button NO.
	/// </summary>
	public class ExitGamePopupController : global::lorvinor.controllers.popup.BaseSystemPopupController<global::lorvinor.presenters.popup.ExitGamePopupPresenter>
	{
		public ExitGamePopupController(global::lorvinor.presenters.PresenterFactory presenterFactory) : base(presenterFactory)
		{
		}
		
		
		public override global::hxasync.Task<global::lorvinor.presenters.popup.ExitGamePopupPresenter> createPopupPresenter(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::lorvinor.presenters.popup.ExitGamePopupPresenter presenter = this._presenterFactory.createAndInitializePopup_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ExitGamePopupPresenter(typeof(global::lorvinor.presenters.popup.ExitGamePopupPresenter));
			return global::hxasync.Task<object>.forResult<global::lorvinor.presenters.popup.ExitGamePopupPresenter>(new global::haxe.lang.Null<global::lorvinor.presenters.popup.ExitGamePopupPresenter>(presenter, true), cancellationToken);
		}
		
		
	}
}
