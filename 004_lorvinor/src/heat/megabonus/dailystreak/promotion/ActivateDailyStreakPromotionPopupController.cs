/*
 * Runs the daily-streak popup as a controller that yields a result. onInitializeAsync builds the
 * presenter through the factory, and onPresenterBuilt stores it. onStart shows the popup and waits
 * for it to close. onPopupClosed then either completes with Close or starts the purchase;
 * onPurchaseDone and onStreakStateUpdated finish with the stored choice. _presenter is set by
 * initialization and used until onDispose, so onStart and onDispose rely on initialization having
 * finished first.
 */
namespace heat.megabonus.dailystreak.promotion
{
	/// <summary>
	/// Offers the promoted megabonus daily streak in its popup. Activate buys the streak's product
	/// through the purchase facade, and a completed purchase refreshes the megabonus state so the
	/// streak shows; the popup's choice is the result.
	/// </summary>
	public class ActivateDailyStreakPromotionPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult>, global::hxautofac.IInjectable, global::lorvinor.controllers.IUiBlockingController
	{
		public ActivateDailyStreakPromotionPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.logic.megabonus.MegabonusService megabonusService, global::lorvinor.purchase.IPurchaseFacade purchaseFacade)
		{
			this._presenterFactory = presenterFactory;
			this._megabonusService = megabonusService;
			this._purchaseFacade = purchaseFacade;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.logic.megabonus.MegabonusService _megabonusService;

		public global::lorvinor.purchase.IPurchaseFacade _purchaseFacade;

		/// <summary>
		/// Set in onPresenterBuilt; read by onStart for the popup and by onDispose.
		/// </summary>
		public global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupPresenter _presenter;

		/// <summary>
		/// Set to Activate before the purchase starts. The purchase callbacks complete with it.
		/// </summary>
		public global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult _choice;

		public override global::hxasync.Task<global::Unit> onInitializeAsync(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// onPresenterBuilt is attached through onSuccess, so it is only reached on a
			// successful build.
			return this._presenterFactory.createAndInitializePopupAsync_heat_megabonus_dailystreak_promotion_ActivateDailyStreakPopupResult_heat_views_ext_megabonus_ScenePopupActivateDSView_heat_megabonus_dailystreak_promotion_ActivateDailyStreakPromotionPopupPresenter(typeof(global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupPresenter), cancellationToken).onSuccess<global::Unit>(new global::haxe.lang.Closure(this, "onPresenterBuilt", 1393180533), null, null);
		}

		public virtual global::Unit onPresenterBuilt(global::hxasync.Task<global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupPresenter> task)
		{
			this._presenter = task.get_result().@value;
			return global::Unit.NOTHING;
		}

		public override void onStart()
		{
			// The show is bound to the controller's stop token. onPopupClosed gets the finished
			// task and checks success itself.
			this.viewContext.show<global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult>(this._presenter.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public override void onDispose()
		{
			// Disposing the presenter removes its button handlers from the view.
			this._presenter.Dispose();
		}

		/// <summary>
		/// A popup closed any other way than Activate ends Close, with nothing bought.
		/// </summary>
		public virtual global::Unit onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult>> task)
		{
			// True only when the task succeeded, the operation completed and its value is
			// Activate. Example: pressing close gives the value Close, so activate is false.
			bool activate = task.get_isSuccessed() && task.get_result().@value.isCompleted && task.get_result().@value.@value == global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult.Activate;
			global::lorvinor.logic.megabonus.PromotedDailyStreak promotion = this._megabonusService.promotedDailyStreak;
			// The promotion is read again after the close. If it is gone by then, an Activate
			// press still ends as Close.
			if (!activate || promotion == null)
			{
				this.complete(global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult.Close);
				return global::Unit.NOTHING;
			}
			this._choice = global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult.Activate;
			// The controller passes itself to the facade, together with the promotion's product
			// id.
			this._purchaseFacade.makeDailyStreakPurchase(this, promotion.productId).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onPurchaseDone", 1439032482), null, null);
			return global::Unit.NOTHING;
		}

		public virtual global::Unit onPurchaseDone(global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> task)
		{
			// Only a successful task whose type is Purchased leads to the refresh. Any other type,
			// or a failed task, completes right away, still with Activate.
			if (task.get_isSuccessed() && task.get_result().@value.type == global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Purchased)
			{
				// Completion waits for the refresh, so the streak state is updated before the
				// caller resumes.
				this._megabonusService.updateStateAfterPurchase().continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onStreakStateUpdated", 1735993031), null, null);
				return global::Unit.NOTHING;
			}
			this.complete(this._choice);
			return global::Unit.NOTHING;
		}

		public virtual global::Unit onStreakStateUpdated(global::hxasync.Task<global::Unit> task)
		{
			// The refresh task's outcome is not checked, so a failed refresh also ends with
			// Activate.
			this.complete(this._choice);
			return global::Unit.NOTHING;
		}
	}
}
