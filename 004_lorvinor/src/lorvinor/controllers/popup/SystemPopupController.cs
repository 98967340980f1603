namespace lorvinor.controllers.popup
{
	/// <summary>
	/// The plain system popup: a title, a message and up to two buttons, as setup gives them.
	/// </summary>
	public class SystemPopupController : global::lorvinor.controllers.popup.BaseSystemPopupController<global::lorvinor.presenters.popup.SystemPopupPresenter>
	{
		public SystemPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory) : base(presenterFactory)
		{
		}
		
		
		public override global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupPresenter> createPopupPresenter(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._presenterFactory.createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_SystemPopupPresenter(typeof(global::lorvinor.presenters.popup.SystemPopupPresenter), cancellationToken);
		}
		
		
	}
}
