/*
 * Drives the generic instant-reward mission popup, whose concrete view is chosen by subclasses
 * through getViewType and get_missionView, and looks up every widget by id under that mission
 * node. Setup writes the title and the formatted reward and keeps the amount. Events from the
 * mission event filter play the burn and collect sounds. The showTopPanel event re-emits the kept
 * amount on showTopPanelAnimation, and the instant-reward controller turns that into the top panel
 * balance animation.
 */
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
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using momo.signals;
using sydenor.common.network;
using sydenor.common.ui;
using britevex.shared;
using britevex.shared.common.model;
using heat.views.lobby.popups.mission;

namespace heat.serverpopup.mission.instantreward {
	public class InstantRewardMissionPopupPresenter<TView> : BaseMissionPopupPresenter<TView>, IInstantRewardPresenter {
		public SignalBase1<double> showTopPanelAnimation { get; set; }

		public InstantRewardMissionPopupPresenter(Evtero.Game game, WebImageLoader webImageLoader, UIFactory uiFactory, MissionPopupConfigWrapper config, IAmountFormatter formatter) : base(game, webImageLoader, uiFactory, config) {
			// The signal is created in the constructor, so it exists for subscribers as soon as
			// the presenter does.
			this.showTopPanelAnimation = momo.signals._Signal1.Signal1_Impl_._new<double>();
			this._formatter = formatter;
		}

		public override void onInit() {
			base.onInit();
			// Each listener maps one mission view event name to a handler, so these names must
			// match the ones the view raises.
			_missionEventFilter.addEventListener("amountBurns", new global::haxe.lang.Closure(this, "onBurnSoundEvent", 1882528633));
			_missionEventFilter.addEventListener("bonusAdded", new global::haxe.lang.Closure(this, "onCollectSoundEvent", 1662069494));
			_missionEventFilter.addEventListener("showTopPanel", new global::haxe.lang.Closure(this, "onShowTopPanelEvent", 239022607));
		}

		public virtual SoundsView get_soundsView() {
			return this._sounds;
		}

		public override string set_headerText(string text) {
			string id = "txtTitle";
			var title = this.get_missionView().FindById<BitmapTextNode>(id);
			title.FormattedTextLine.Text = text;
			return text;
		}

		/// <summary>
		/// The body text is accepted but not shown anywhere in this popup.
		/// </summary>
		public override string set_bodyText(string text) {
			return text;
		}

		public override ButtonNode get_clickButton() {
			string id = "btnClick";
			return this.get_missionView().FindById<ButtonNode>(id);
		}

		public override ContainerNode get_backgroundContView() {
			string id = "backgroundCont";
			return this.get_missionView().FindById<ContainerNode>(id);
		}

		public override void setup(MissionPopupDataModel popupData) {
			base.setup(popupData);
			this.setupReward(popupData.rewardAmount);
		}

		public override void setupBaseData(string header, string body, string imageUrl, int duration, int animationType) {
			base.setupBaseData(header, body, imageUrl, duration, animationType);
		}

		public virtual void setupReward(double rewardAmount) {
			// The amount is stored so that onShowTopPanelEvent can emit it later; until setup
			// runs, the field holds 0.
			this._rewardAmount = rewardAmount;
			string id = "txtValueReward";
			var reward = this.get_missionView().FindById<BitmapTextNode>(id);
			reward.FormattedTextLine.Text = this._formatter.format(rewardAmount, null);
		}

		public override void onPopupShownEvent() {
		}

		public virtual void onPopupCollectFinishedEvent() {
			_showTimer.Start();
		}

		/// <summary>
		/// Showing works by sending the show_mission event to the mission node's state machine, not
		/// by calling a generated view method.
		/// </summary>
		public override void showMission() {
			var mission = this.get_missionView();
			mission.StateMachine.SendEvent(new ParamEvent<string>("show_mission"));
		}

		public override void hideMission() {
		}

		/// <summary>
		/// The background is marked as loaded the same way, by sending downloaded to the background
		/// node's state machine.
		/// </summary>
		public override void showBackgroundImage() {
			string id = "background";
			var background = this.get_missionView().FindById<ControlNode>(id);
			background.StateMachine.SendEvent(new ParamEvent<string>("downloaded"));
		}

		public virtual void onBurnSoundEvent() {
			_sounds.specialBonusAmountBurnsIntoChipsSound.stopAndPlay();
		}

		public virtual void onCollectSoundEvent() {
			_sounds.specialBonusAddedToPlayerBalanceSound.stopAndPlay();
		}

		/// <summary>
		/// Emits the amount stored by setupReward; for a reward of 1200, the controller animates
		/// the balance up by 1200.
		/// </summary>
		public virtual void onShowTopPanelEvent() {
			this.showTopPanelAnimation.emit(_rewardAmount);
		}

		public IAmountFormatter _formatter;
		public double _rewardAmount;
	}
}
