/*
 * Calls must come in order: onInitialize creates the presenter and hooks onRewardClicked once,
 * setupData stores the bonus and fills the texts, onStart shows the popup tied to the stop token,
 * and onDispose unhooks and disposes. A click runs onRewardClicked, then collectBonus, then
 * onBonusCollected. Closing the popup runs onPopupClosed, which completes the controller.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Offers one pending bonus (an invite friends bonus) in the claim reward popup. Collect asks
	/// the bonus service for it; a collected bonus plays the popup's end and reads the player's
	/// balance again, so the chips show (a lobby reload would show the pending bonuses again). It
	/// ends when the popup closes.
	/// </summary>
	public class CollectBonusRewardPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::Unit>, global::hxautofac.IInjectable, global::lorvinor.controllers.IUiBlockingController
	{
		public CollectBonusRewardPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.servercommunication.bonusservice.BonusServiceWrapper bonusServiceWrapper, global::lorvinor.profile.IUpdatePlayerBalanceService updateBalanceService)
		{
			this._presenterFactory = presenterFactory;
			this._bonusServiceWrapper = bonusServiceWrapper;
			this._updateBalanceService = updateBalanceService;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.servercommunication.bonusservice.BonusServiceWrapper _bonusServiceWrapper;

		public global::lorvinor.profile.IUpdatePlayerBalanceService _updateBalanceService;

		/// <summary>
		/// Set in onInitialize; setupData and onStart both use it, so both must come after
		/// onInitialize.
		/// </summary>
		public global::lorvinor.presenters.popup.ClaimRewardPopupPresenter _presenter;

		/// <summary>
		/// Null until setupData runs; onRewardClicked sends whatever is stored here.
		/// </summary>
		public global::lorvinor.servercommunication.bonusservice.dto.BonusDescriptionDto _bonus;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_pf_presenters_popup_ClaimRewardPopupResult_heat_views_lobby_popups_purchaseSuccessfullV2_SceneClaimRewardView_pf_presenters_popup_ClaimRewardPopupPresenter(typeof(global::lorvinor.presenters.popup.ClaimRewardPopupPresenter));
			// addOnce drops the handler after its first call, so repeated clicks start only one
			// collect request.
			this._presenter.rewardClicked.addOnce(new global::haxe.lang.Closure(this, "onRewardClicked", 1511048793));
		}

		public virtual void setupData(global::lorvinor.servercommunication.bonusservice.dto.BonusDescriptionDto bonus)
		{
			this._bonus = bonus;
			// The message fills its single placeholder with the amount as text from
			// amountToString; the raw amount is also given to the presenter.
			this._presenter.setupData(global::lorvinor.text.generated.LocalizedText_en.inviteFriendsBonusPopupHeader, global::momo.utils.FormatUtil.formatSingle(global::lorvinor.text.generated.LocalizedText_en.inviteFriendsBonusPopupMessage, global::lorvinor.utils.TextUtils.amountToString(bonus.amount, default(global::haxe.lang.Null<bool>))), bonus.amount);
		}

		public override void onStart()
		{
			// onPopupClosed runs however the show task ends, because it is a plain continuation.
			this.viewContext.show<global::lorvinor.presenters.popup.ClaimRewardPopupResult>(this._presenter.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public override void onDispose()
		{
			this._presenter.rewardClicked.remove(new global::haxe.lang.Closure(this, "onRewardClicked", 1511048793));
			this._presenter.dispose();
		}

		public virtual void onRewardClicked()
		{
			// The request is cancelled when the controller stops; the result goes to
			// onBonusCollected in every case.
			this._bonusServiceWrapper.collectBonus(this._bonus, this.get_stopToken()).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onBonusCollected", 2104129385), null, null);
		}

		/// <summary>
		/// A bonus the service did not give closes the popup without its end.
		/// </summary>
		public virtual global::Unit onBonusCollected(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			// Only a successful task whose CommunicatorResult has enum index 0 plays the end; any
			// other index, a fault or a cancel goes to onCancel.
			if (task.get_isSuccessed() && task.get_result().@value.index == 0)
			{
				this._presenter.showEndAnimation();
				// Started with CancellationToken.NONE and not awaited, so stopping the controller
				// does not cut the refresh short.
				this._updateBalanceService.updateUserBalance(global::hxasync.cancellation.CancellationToken.NONE);
			}
			else
			{
				this._presenter.onCancel();
			}
			return global::Unit.NOTHING;
		}

		public virtual global::Unit onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::lorvinor.presenters.popup.ClaimRewardPopupResult>> task)
		{
			// The task is not inspected: the controller completes with Unit whatever the popup
			// returned.
			this.complete(global::Unit.NOTHING);
			return global::Unit.NOTHING;
		}
	}
}
