namespace lorvinor.controllers
{
	/// <summary>
	/// An error told to the player: the error popup (one OK button) with the title and message
	/// setup gives.
	/// </summary>
	public class ErrorPopupController : global::lorvinor.controllers.popup.BaseSystemPopupController<global::lorvinor.presenters.popup.ErrorPopupPresenter>
	{
		public ErrorPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory) : base(presenterFactory)
		{
		}
		
		
		public override global::hxasync.Task<global::lorvinor.presenters.popup.ErrorPopupPresenter> createPopupPresenter(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._presenterFactory.createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ErrorPopupPresenter(typeof(global::lorvinor.presenters.popup.ErrorPopupPresenter), cancellationToken);
		}
		
		
	}
}
