/*
 * Controller for the in-app offer popup. The presenter is built in onInitialize, and setupData
 * passes the offer to it. onStart shows the popup in viewContext with the stop token, and
 * onPopupClosed turns the outcome into the controller's result through complete.
 */
namespace lorvinor.controllers.popup
{
	/// <summary>
	/// Shows an in-app offer and ends with how it was left: CLOSED, or ACTION_SELECTED when its
	/// button was pressed.
	/// </summary>
	public class InAppPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.presenters.popup.InAppPopupResult>, global::hxautofac.IInjectable
	{
		public InAppPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.presenters.popup.InAppPopupPresenter _presenter;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_pf_presenters_popup_InAppPopupResult_heat_views_lobby_popups_inApp_SceneInAppView_pf_presenters_popup_InAppPopupPresenter(typeof(global::lorvinor.presenters.popup.InAppPopupPresenter));
		}

		/// <summary>
		/// Calls into _presenter, so it must come after onInitialize.
		/// </summary>
		public virtual void setupData(global::lorvinor.serverpopup.inapp.InAppData data)
		{
			this._presenter.setupData(data);
		}

		public override void onStart()
		{
			this.viewContext.show<global::lorvinor.presenters.popup.InAppPopupResult>(this._presenter.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::lorvinor.presenters.popup.InAppPopupResult>> task)
		{
			// Only a task that ended normally with a completed OperationResult gives the popup's
			// own result. A fault, a cancellation or an incomplete result all fall through to
			// CLOSED.
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.isCompleted)
			{
				this.complete(task.get_result().@value.@value);
				return;
			}
			this.complete(new global::lorvinor.presenters.popup.InAppPopupResult(global::lorvinor.presenters.popup.InAppPopupResultType.CLOSED));
		}

		public override void onDispose()
		{
			this._presenter.dispose();
		}
	}
}
