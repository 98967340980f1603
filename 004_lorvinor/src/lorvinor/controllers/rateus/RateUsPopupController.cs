/*
 * Controller for the first rate-us popup. onInitialize builds the presenter, and onStart shows its
 * popup in viewContext with the stop token. onPopupClosed completes with the popup's
 * RateUsActionType or with a default. RateUsServerController creates this controller and reads
 * that result.
 */
namespace lorvinor.controllers.rateus
{
	/// <summary>
	/// Asks the player to rate the game with stars; ends with the choice (RateUsActionType: "1"
	/// closed, "2" a good rating, "3" a poor one, with the stars given).
	/// </summary>
	public class RateUsPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.presenters.popup.rateus.RateUsActionType>, global::hxautofac.IInjectable
	{
		public RateUsPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.presenters.popup.rateus.RateUsPopupPresenter _presenter;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_pf_presenters_popup_rateus_RateUsActionType_heat_views_lobby_popups_rateUs_SceneRateUsView_pf_presenters_popup_rateus_RateUsPopupPresenter(typeof(global::lorvinor.presenters.popup.rateus.RateUsPopupPresenter));
		}

		public override void onStart()
		{
			this.viewContext.show<global::lorvinor.presenters.popup.rateus.RateUsActionType>(this._presenter.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::lorvinor.presenters.popup.rateus.RateUsActionType>> task)
		{
			// Only a normal task with a completed OperationResult passes the popup's own action
			// through.
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.isCompleted)
			{
				this.complete(task.get_result().@value.@value);
				return;
			}
			// Any other outcome, such as a fault, a cancellation or an incomplete result, gives
			// type "1" with null stars instead of the popup's action.
			this.complete(new global::lorvinor.presenters.popup.rateus.RateUsActionType("1", null));
		}

		public override void onDispose()
		{
			this._presenter.Dispose();
		}
	}
}
