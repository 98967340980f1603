/*
 * Presents the auto-collect reward popup, whose top panel animates the chip balance up to the new
 * total. Setup writes the texts, keeps the reward amount and stores the animation type. That type
 * selects one of two sequences, split between onPopupShownEvent and onTimerEnded. Type 0 fills the
 * top panel and plays collect A when shown, starts the show timer on the view's collectedFinished
 * event, and then hides. Type 1 starts the timer at once and only fills the panel and plays
 * collect B when the timer ends.
 */
using lorvinor.controllers;
using lorvinor.data.providers;
using lorvinor.formatting.amount;
using lorvinor.log;
using lorvinor.presenters;
using lorvinor.serverpopup.mission;
using lorvinor.serverpopup.mission.data;
using lorvinor.sound;
using lorvinor.utils;
using Evtero;
using Evtero.Events;
using Evtero.Events.Filters;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Text;
using momo.signals;
using sydenor.common.network;
using sydenor.common.ui;
using britevex.shared;
using britevex.shared.common.model;
using System;
using heat.views.lobby.popups.mission;

namespace heat.serverpopup.mission.reward {
	public class CollectRewardMissionPopupPresenter : BaseMissionPopupPresenter<SceneMissionRewardAutocollectView> {

		public CollectRewardMissionPopupPresenter(Evtero.Game game, WebImageLoader webImageLoader, UIFactory uiFactory, MissionPopupConfigWrapper config, IBalance balance, UserDataProvider userDataProvider, IAmountFormatter formatter) : base(game, webImageLoader, uiFactory, config) {
			this._balance = balance;
			this._userDataProvider = userDataProvider;
			this._formatter = formatter;
		}

		public override System.Type getViewType() {
			return typeof(SceneMissionRewardAutocollectView);
		}

		public override void onInit() {
			base.onInit();
			// The wrapper gets setTotalBalance as its callback. Its event filter is attached to
			// the top panel so the wrapper receives the panel's events and reports balances back
			// through that callback.
			_chipAnimWrapper = new ChipAnimationWrapper(8, new global::haxe.lang.Closure(this, "setTotalBalance", 1799488634));
			this.get_popupView().topPanel.EventFilters.Add(_chipAnimWrapper.eventFilter);
			_missionEventFilter.addEventListener("amountBurns", new global::haxe.lang.Closure(this, "onBurnSoundEvent", 1882528633));
			_missionEventFilter.addEventListener("bonusAdded", new global::haxe.lang.Closure(this, "onCollectSoundEvent", 1662069494));
		}

		public virtual SceneMissionRewardAutocollectView get_popupView() {
			return this.popup.view;
		}

		public virtual SoundsView get_soundsView() {
			return this._sounds;
		}

		public override string set_headerText(string text) {
			this.get_popupView().txtTitle.FormattedTextLine.Text = text;
			return text;
		}

		public override string set_bodyText(string text) {
			this.get_popupView().txtBody.FormattedTextLine.Text = text;
			return text;
		}

		public override ButtonNode get_clickButton() {
			return this.get_popupView().btnClick;
		}

		public override ControlNode get_missionView() {
			return this.get_popupView().mission;
		}

		public override ContainerNode get_backgroundContView() {
			return this.get_popupView().backgroundCont;
		}

		/// <summary>
		/// Called by the chip animation wrapper with a balance to show, formatted the same way as
		/// the reward.
		/// </summary>
		public virtual void setTotalBalance(double balance) {
			this.get_popupView().txtBalance.FormattedTextLine.Text = this._formatter.format(balance, null);
		}

		public override void setup(MissionPopupDataModel popupData) {
			base.setup(popupData);
			this.setupReward(popupData.rewardAmount);
		}

		public override void setupBaseData(string header, string body, string imageUrl, int duration, int animationType) {
			base.setupBaseData(header, body, imageUrl, duration, animationType);
			// Kept for onPopupShownEvent and onTimerEnded. Values other than 0 and 1 take neither
			// branch, so no collect animation plays and neither method starts the show timer.
			this._collectAnimationType = animationType;
		}

		public virtual void setupReward(double rewardAmount) {
			this._rewardAmount = rewardAmount;
			this.get_popupView().txtValueReward.FormattedTextLine.Text = this._formatter.format(rewardAmount, null);
		}

		public virtual void setupTopPanel() {
			// The start value is clamped at zero. With a balance of 1000 and a reward of 250, the
			// panel counts from 750 to 1000; with a reward of 1500, it counts from 0 to 1000. The
			// balance text is set to the start value so it matches where the animation begins.
			var totalFrom = System.Math.Max(_balance.get_realBalance() - _rewardAmount, 0d);
			var totalTo = _balance.get_realBalance();
			this._chipAnimWrapper.setupAnimation(totalFrom, totalTo);
			this.get_popupView().txtBalance.FormattedTextLine.Text = this._formatter.format(totalFrom, null);
			this.get_popupView().txtLevel.FormattedTextLine.Text = Std.@string(this._userDataProvider.userLevel);
			// Progress is the share of the level's experience already earned, computed in double:
			// 300 of 1200 points gives 0.25. A LevelLimit of 0 yields infinity or NaN rather than
			// an exception.
			this.get_popupView().progress.Numeric.Value = (float)((double)this._userDataProvider.userInfo.Experience.LevelExPoints / (double)this._userDataProvider.userInfo.Experience.LevelLimit);
		}

		public override void onPopupShownEvent() {
			switch (_collectAnimationType) {
				case 0:
					this.setupTopPanel();
					var popup = this.get_popupView();
					popup.mission_CollectMissionA();
					_missionEventFilter.addEventListener("collectedFinished", new global::haxe.lang.Closure(this, "onPopupCollectFinishedEvent", 1680693355));
					break;
				case 1:
					_showTimer.Start();
					break;
			}
		}

		public virtual void onPopupCollectFinishedEvent() {
			_showTimer.Start();
		}

		public override void onTimerEnded() {
			// This is the second half of each sequence: type 0 has already collected and now
			// hides, while type 1 fills the top panel only now, just before collect B.
			switch (this._collectAnimationType) {
				case 0:
					this.get_popupView().mission_HideMissionA();
					break;
				case 1:
					this.setupTopPanel();

					this.get_popupView().mission_CollectMissionB();
					break;
			}
		}

		public override void showMission() {
			this.get_popupView().mission_ShowMission();
		}

		public override void hideMission() {
		}

		public override void showBackgroundImage() {
			this.get_popupView().background_Downloaded();
		}

		public virtual void onBurnSoundEvent() {
			_sounds.specialBonusAmountBurnsIntoChipsSound.stopAndPlay();
		}

		public virtual void onCollectSoundEvent() {
			_sounds.specialBonusAddedToPlayerBalanceSound.stopAndPlay();
		}

		public override void dispose() {
			// The filter is detached from the top panel before the wrapper is disposed, so the
			// panel no longer delivers events to a disposed wrapper.
			this.get_popupView().topPanel.EventFilters.Remove(_chipAnimWrapper.eventFilter);
			_chipAnimWrapper.dispose();
			base.dispose();
		}

		public IBalance _balance;
		public UserDataProvider _userDataProvider;
		public IAmountFormatter _formatter;
		public ChipAnimationWrapper _chipAnimWrapper;
		public double _rewardAmount;
		public int _collectAnimationType;
	}
}
