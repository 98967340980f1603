namespace lorvinor.controllers.popup
{
	/// <summary>
	/// Offers the new version of the game. Its button tells the game to open the store
	/// (UPDATE_CLIENT_INITIALIZED). An optional update ends with any answer; a forced one is shown
	/// again whatever the answer, so the game does not go on.
	/// </summary>
	public class UpdateMobileClientPopupController : global::lorvinor.controllers.popup.BaseSystemPopupController<global::lorvinor.presenters.popup.update.UpdateMobileClientPopupPresenter>
	{
		public UpdateMobileClientPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.events.EventDispatcher eventDispatcher) : base(presenterFactory)
		{
			this._eventDispatcher = eventDispatcher;
		}
		
		
		public global::lorvinor.events.EventDispatcher _eventDispatcher;
		
		public bool _isForced;
		
		/// <summary>
		/// The login's version status: 2 forces the update, 1 only offers it.
		/// </summary>
		public virtual void setupVersionStatus(int versionStatus)
		{
			this._isForced = ( versionStatus == 2 );
			if (this._isForced)
			{
				this.setup(new global::lorvinor.presenters.popup.SystemPopupData(global::lorvinor.text.generated.LocalizedText_en.forceUpdatePopupHeader, global::lorvinor.text.generated.LocalizedText_en.forceUpdatePopupMessage, global::lorvinor.text.generated.LocalizedText_en.forceUpdatePopupUpdateButton, default(string)).setButtonState(global::lorvinor.presenters.popup.ButtonState.OneButton));
			}
			else
			{
				this.setup(new global::lorvinor.presenters.popup.SystemPopupData(global::lorvinor.text.generated.LocalizedText_en.optionalUpdatePopupHeader, global::lorvinor.text.generated.LocalizedText_en.optionalUpdatePopupMessage, global::lorvinor.text.generated.LocalizedText_en.optionalUpdatePopupUpdateButton, default(string)).setButtonState(global::lorvinor.presenters.popup.ButtonState.OneButton));
			}
			
		}
		
		
		public override global::hxasync.Task<global::lorvinor.presenters.popup.update.UpdateMobileClientPopupPresenter> createPopupPresenter(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._presenterFactory.createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_update_UpdateMobileClientPopupPresenter(typeof(global::lorvinor.presenters.popup.update.UpdateMobileClientPopupPresenter), cancellationToken);
		}
		
		
		public override void onPopupClosed(global::core.OperationResult<global::lorvinor.presenters.popup.SystemPopupResult> result)
		{
			if (( result.isCompleted && ( result.@value.selectedButtonId == 1 ) ))
			{
				this._eventDispatcher.dispatchEvent("UPDATE_CLIENT_INITIALIZED", global::Unit.NOTHING);
			}
			
			if (( this._isForced && this.get_isActive() ))
			{
				// The answered popup is spent: a new one is built with the same texts.
				this.onDispose();
				_ = this.show();
				return;
			}
			
			base.onPopupClosed(result);
		}
		
		
	}
}
