/*
 * Drives one reward popup from showing to completion. onStart reads the reward amount, shows the
 * presenter's popup and waits for it to close. The one-shot Collect handler starts the claim, and
 * its reply either credits the balance and plays the end animation, or sets _claimFailed and
 * closes the popup with a false result. onPopupClosed disposes the presenter and then either
 * completes CLOSED or opens an error popup whose close completes ERROR. _claimFailed is the only
 * state carried from the claim reply to the close handler.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// A reward a server popup grants ("17", and "20" after rating us): the reward popup shows its
	/// "header", "body" and chips ("reward"); Collect claims it on the server (ClaimReward with the
	/// popup's "rewardId", its id when it has none). A reward the server gave is added to the
	/// player's chips and the popup ends with its collect animation; a claim that failed closes it
	/// and is told in the error popup, and the popup ends with ERROR.
	/// </summary>
	public class ClaimRewardServerController : global::lorvinor.serverpopup.DynamicPopupController
	{
		public ClaimRewardServerController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.servercommunication.PlayerServerCommunicator playerServerCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::britevex.shared.common.model.IBalance balance, global::britevex.shared.ControllerFactory controllerFactory)
		{
			this._presenterFactory = presenterFactory;
			this._playerServerCommunicator = playerServerCommunicator;
			this._userDataProvider = userDataProvider;
			this._balance = balance;
			this._controllerFactory = controllerFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.servercommunication.PlayerServerCommunicator _playerServerCommunicator;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public global::britevex.shared.common.model.IBalance _balance;

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::lorvinor.presenters.popup.ClaimRewardPopupPresenter _presenter;

		public global::lorvinor.controllers.ErrorPopupController _errorPopup;

		/// <summary>
		/// The amount read once in onStart. The same value is shown in the popup and later
		/// credited, so what is displayed matches what is added.
		/// </summary>
		public double _reward;

		/// <summary>
		/// Set only when the claim reply is not a collected reward; onPopupClosed reads it to
		/// choose the ending.
		/// </summary>
		public bool _claimFailed;

		public override void onStart()
		{
			// A missing "reward" field reads as "0", so the popup shows 0 and a successful claim
			// adds 0.
			this._reward = global::Std.parseFloat(this._popup.getField("reward", "0"));
			this._presenter = this._presenterFactory.createAndInitializePopup_pf_presenters_popup_ClaimRewardPopupResult_heat_views_lobby_popups_purchaseSuccessfullV2_SceneClaimRewardView_pf_presenters_popup_ClaimRewardPopupPresenter(typeof(global::lorvinor.presenters.popup.ClaimRewardPopupPresenter));
			this._presenter.setupData(this._popup.getField("header", ""), this._popup.getField("body", ""), this._reward);
			// addOnce lets Collect start at most one claim per popup, so a second tap sends no
			// second request.
			this._presenter.rewardClicked.addOnce(new global::haxe.lang.Closure(this, "onCollectClicked", 1367437212));
			// onPopupClosed is attached with continueWith and takes over every way the popup
			// closes: the end animation, a failed claim, or the stop token.
			this.viewContext.show<global::lorvinor.presenters.popup.ClaimRewardPopupResult>(this._presenter.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onCollectClicked()
		{
			// The claim id is the popup's "rewardId" field, and falls back to the popup's id as
			// text when that field is missing.
			this._playerServerCommunicator.claimRewardAsync(this._userDataProvider.userId, this._popup.getField("rewardId", global::Std.@string(this._popup.get_id())), this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onRewardClaimed", 1121250957), null, null);
		}

		public virtual void onRewardClaimed(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task)
		{
			// A claim task that did not succeed yields null, which the check below treats as a
			// failed claim.
			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = ( (task.get_isSuccessed()) ? (task.get_result().@value) : (null) );
			// Success needs all three: a result, case index 0, and the ClaimRewardResultDTO in its
			// first parameter reporting collected. Anything else counts as failed.
			if (( ( result != null ) && ( result.index == 0 ) && ((global::lorvinor.data.dto.ClaimRewardResultDTO) (result.@params[0]) ).collected ))
			{
				this._balance.increaseBalance(this._reward);
				// On success the popup stays open for the end animation, and _claimFailed stays
				// false, so its later close completes CLOSED.
				this._presenter.showEndAnimation();
				return;
			}

			// Set before closing, because the close triggers onPopupClosed, which must already see
			// the failure.
			this._claimFailed = true;
			this._presenter.popup.doClose(new global::lorvinor.presenters.popup.ClaimRewardPopupResult(false));
		}

		public virtual void onPopupClosed(object task)
		{
			// The presenter is disposed on both paths before the controller completes or moves on
			// to the error popup.
			this._presenter.dispose();
			if (!(this._claimFailed))
			{
				this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
				return;
			}

			// The error popup is built on this controller's view context and added as a child; its
			// result leads to onErrorPopupClosed.
			this._errorPopup = this._controllerFactory.createEx<global::lorvinor.controllers.ErrorPopupController>(typeof(global::lorvinor.controllers.ErrorPopupController), null).withContext(this.viewContext).build();
			this._errorPopup.setup(new global::lorvinor.presenters.popup.SystemPopupData(global::lorvinor.text.generated.LocalizedText_en.defaultErrorPopupTitle, global::lorvinor.text.generated.LocalizedText_en.collectRewardErrorMessage, default(string), default(string)));
			this.addController(this._errorPopup);
			this._errorPopup.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onErrorPopupClosed", 80153935), null, null);
		}

		public virtual void onErrorPopupClosed(object task)
		{
			// The child is removed before it is disposed, and only then does the server popup
			// complete.
			this.removeController(this._errorPopup);
			this._errorPopup.Dispose();
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.ERROR, null);
		}
	}
}
