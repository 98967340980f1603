namespace heat.megabonus
{
	/// <summary>
	/// The megabonus wheel popup: the wheel for a running daily streak, the one that offers the
	/// promoted streak, or the plain one. When the wheel spins at full speed the spin is asked of
	/// the server and the wheel stops on the won segment; then the win is collected and counted into
	/// the balance. It ends when the popup closes; _error holds why a spin or collect failed.
	/// </summary>
	public class MegaBonusPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::heat.megabonus.data.MegaBonusPopupResult>, global::hxautofac.IInjectable
	{
		public MegaBonusPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.logic.megabonus.MegabonusService megabonusService, global::britevex.shared.common.model.IBalance balance, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::britevex.shared.IControllerFactory controllerFactory)
		{
			this._presenterFactory = presenterFactory;
			this._megabonusService = megabonusService;
			this._balance = balance;
			this._userDataProvider = userDataProvider;
			this._controllerFactory = controllerFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.logic.megabonus.MegabonusService _megabonusService;

		public global::britevex.shared.common.model.IBalance _balance;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public global::britevex.shared.IControllerFactory _controllerFactory;

		public global::heat.megabonus.data.WheelData _wheelData;

		public global::heat.megabonus.IMegaBonusPresenter _presenter;

		public int _winSegmentId;

		public object _error;

		public virtual void setupData(global::heat.megabonus.data.WheelData wheelData)
		{
			this._wheelData = wheelData;
		}

		/// <summary>
		/// A running streak has its own wheel; without one, a promoted streak is offered on the
		/// wheel.
		/// </summary>
		public virtual global::System.Type getPresenterType()
		{
			if (this._megabonusService.get_isDailyStreak())
			{
				return typeof(global::heat.megabonus.dailystreak.MegaBonusDailyStreakPopupPresenter);
			}
			if (this._megabonusService.promotedDailyStreak != null)
			{
				return typeof(global::heat.megabonus.dailystreak.MegaBonusWithActivateDailyStreakPopupPresenter);
			}
			return typeof(global::heat.megabonus.MegaBonusPopupPresenter);
		}

		public override global::hxasync.Task<global::Unit> onInitializeAsync(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._presenterFactory.createAndInitializePopupAsync_heat_megabonus_data_MegaBonusPopupResult_sf_common_ui_UIControl_heat_megabonus_IMegaBonusPresenter(this.getPresenterType(), cancellationToken).onSuccess<global::Unit>(new global::haxe.lang.Closure(this, "onPresenterBuilt", 1393180533), null, null);
		}

		/// <summary>
		/// The promotion goes in before the wheel data, which draws the streak days from it.
		/// </summary>
		public virtual global::Unit onPresenterBuilt(global::hxasync.Task<global::heat.megabonus.IMegaBonusPresenter> task)
		{
			this._presenter = task.get_result().@value;
			this._presenter.setDailyStreakPromotion(this._megabonusService.promotedDailyStreak);
			this._presenter.setWheelData(this._wheelData, default(global::haxe.lang.Null<bool>));
			global::lorvinor.data.dto.PlayerExperienceDTO experience = this._userDataProvider.userInfo.Experience;
			double levelProgress = (experience != null && experience.LevelLimit > 0) ? ((double) (experience.LevelExPoints) ) / experience.LevelLimit : 0.0;
			this._presenter.setUserData(this._balance.get_realBalance(), this._userDataProvider.userLevel, levelProgress);
			if (this._presenter is global::heat.megabonus.dailystreak.MegaBonusWithActivateDailyStreakPopupPresenter)
			{
				((global::heat.megabonus.dailystreak.MegaBonusWithActivateDailyStreakPopupPresenter) (this._presenter) ).activateClicked.@add(new global::haxe.lang.Closure(this, "onActivateClicked", 1050046677));
			}
			return global::Unit.NOTHING;
		}

		public override void onStart()
		{
			global::heat.megabonus.BaseMegaBonusPopupPresenter presenter = ((global::heat.megabonus.BaseMegaBonusPopupPresenter) (this._presenter) );
			presenter.onSpinningMaxVelocity.addOnce(new global::haxe.lang.Closure(this, "onSpinStarted", 42346688));
			this.viewContext.show<global::heat.megabonus.data.MegaBonusPopupResult>(presenter.popup, this.get_stopToken(), null, new global::haxe.lang.Null<bool>(false, true)).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public override void onDispose()
		{
			if (this._presenter is global::heat.megabonus.dailystreak.MegaBonusWithActivateDailyStreakPopupPresenter)
			{
				((global::heat.megabonus.dailystreak.MegaBonusWithActivateDailyStreakPopupPresenter) (this._presenter) ).activateClicked.@remove(new global::haxe.lang.Closure(this, "onActivateClicked", 1050046677));
			}
			this._presenter.Dispose();
		}

		/// <summary>
		/// A spin the server already made and that was not collected is not asked for again: the
		/// wheel stops where that one landed.
		/// </summary>
		public virtual void onSpinStarted()
		{
			if (this._wheelData.megabonusSpinResult != null)
			{
				this.stopAndCollect(this._wheelData.megabonusSpinResult);
				return;
			}
			this._megabonusService.spin().continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onSpinResult", 341319230), null, null);
		}

		public virtual global::Unit onSpinResult(global::hxasync.Task<global::lorvinor.servercommunication.megabonusservice.data.SpinResponseResultDto> task)
		{
			if (task.get_isFaulted() || task.get_isCancelled() || task.get_result().@value.spinResult == null)
			{
				this.fail(task.get_isFaulted() ? task.get_error() : "no spin result");
				return global::Unit.NOTHING;
			}
			this.stopAndCollect(task.get_result().@value.spinResult);
			return global::Unit.NOTHING;
		}

		public virtual void stopAndCollect(global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto spinResult)
		{
			this._winSegmentId = spinResult.winSegmentId;
			this._presenter.stopWheel(this._winSegmentId);
			this._megabonusService.collect().continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onCollectResult", 1825080712), null, null);
		}

		/// <summary>
		/// The wheel counts the win up to the balance the server answered, and the player's balance
		/// takes it.
		/// </summary>
		public virtual global::Unit onCollectResult(global::hxasync.Task<global::lorvinor.servercommunication.megabonusservice.data.MegabonusCollectResultDto> task)
		{
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				this.fail(task.get_error());
				return global::Unit.NOTHING;
			}
			global::lorvinor.servercommunication.megabonusservice.data.MegabonusCollectResultDto collected = task.get_result().@value;
			this._presenter.finishWinningAnimation(this._winSegmentId, collected.bonusValue, collected.balance);
			this._balance.setRealBalance(collected.balance);
			this._megabonusService.onMegaBonusCollected();
			return global::Unit.NOTHING;
		}

		public virtual void fail(object error)
		{
			global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat("Megabonus failed: ", global::Std.@string(error)), null, null);
			this._error = error;
			this._presenter.close();
		}

		/// <summary>
		/// The promoted streak is offered in its own popup over the wheel; a streak bought there
		/// refreshes the megabonus state.
		/// </summary>
		public virtual void onActivateClicked()
		{
			this._controllerFactory.createEx<global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupController>(typeof(global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupController), null).withContext(this.viewContext).buildAsync(this.get_stopToken()).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onActivatePopupBuilt", 900265988), null, null);
		}

		public virtual global::Unit onActivatePopupBuilt(global::hxasync.Task<global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupController> task)
		{
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat("Daily streak popup failed: ", global::Std.@string(task.get_error())), null, null);
				return global::Unit.NOTHING;
			}
			global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupController popup = task.get_result().@value;
			this._activatePopup = popup;
			this.addController(popup);
			popup.get_result().continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onActivateResult", 253972079), null, null);
			return global::Unit.NOTHING;
		}

		public global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupController _activatePopup;

		public virtual global::Unit onActivateResult(global::hxasync.Task<global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult> task)
		{
			this.removeController(this._activatePopup);
			this._activatePopup.Dispose();
			this._activatePopup = null;
			return global::Unit.NOTHING;
		}

		public virtual global::Unit onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::heat.megabonus.data.MegaBonusPopupResult>> task)
		{
			this.complete(global::heat.megabonus.data.MegaBonusPopupResult.Finished);
			return global::Unit.NOTHING;
		}
	}
}
