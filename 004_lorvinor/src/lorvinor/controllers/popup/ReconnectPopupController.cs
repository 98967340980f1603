namespace lorvinor.controllers.popup
{
	/// <summary>
	/// The popup shown when the game lost its server: its one button (REFRESH) ends it, and whoever
	/// showed it starts the game again.
	/// </summary>
	public class ReconnectPopupController : global::lorvinor.controllers.popup.BaseSystemPopupController<global::lorvinor.presenters.popup.ReconnectPopupPresenter>
	{
		public ReconnectPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory) : base(presenterFactory)
		{
		}
		
		
		public override global::hxasync.Task<global::lorvinor.presenters.popup.ReconnectPopupPresenter> createPopupPresenter(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._presenterFactory.createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ReconnectPopupPresenter(typeof(global::lorvinor.presenters.popup.ReconnectPopupPresenter), cancellationToken);
		}
		
		
	}
}
