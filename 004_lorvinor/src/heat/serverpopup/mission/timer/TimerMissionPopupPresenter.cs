/*
 * Presents a mission popup with a countdown. Setup reads the timer data, picks one of two timer
 * layouts and starts a counter driven by frames. Each counter update rewrites the HH:MM:SS text,
 * and when the counter finishes the popup closes. Header and body text are ignored. If the counter
 * reports no time left when the popup is about to show, the popup closes instead.
 */
using lorvinor.log;
using lorvinor.serverpopup.mission;
using lorvinor.serverpopup.mission.data;
using lorvinor.utils;
using Evtero;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using momo.signals;
using sydenor.common.network;
using britevex.shared;
using System;
using heat.views.lobby.popups.mission;

namespace heat.serverpopup.mission.timer {
	public class TimerMissionPopupPresenter : BaseMissionPopupPresenter<SceneMissionTimerView> {

		public TimerMissionPopupPresenter(Evtero.Game game, WebImageLoader webImageLoader, UIFactory uiFactory, MissionPopupConfigWrapper config) : base(game, webImageLoader, uiFactory, config) {
			// The counter ticks on the game's frame pulse. Both handlers are subscribed once here,
			// and dispose releases the counter before the base dispose runs.
			this._counter = new SimpleCounter(game.FramePulse);
			SignalBase1<double> onUpdate = this._counter.onUpdate;
			onUpdate.add(new global::haxe.lang.Closure(this, "onCounterUpdate", 1863284102));
			SignalBase0 onFinished = this._counter.onFinished;
			onFinished.add(new global::haxe.lang.Closure(this, "onCounterEnded", 1750439965));
		}

		public override System.Type getViewType() {
			return typeof(SceneMissionTimerView);
		}

		public virtual SceneMissionTimerView get_popupView() {
			return this.popup.view;
		}

		public override string set_headerText(string text) {
			return text;
		}

		public override string set_bodyText(string text) {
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

		public override void showMission() {
			this.get_popupView().mission_ShowMission();
		}

		public override void hideMission() {
			this.get_popupView().mission_HideMission();
		}

		public override void showBackgroundImage() {
			this.get_popupView().background_Downloaded();
		}

		public override void dispose() {
			this._counter.Dispose();
			base.dispose();
		}

		public override void onPopupShow() {
			if (this._counter.get_timeLeft() > 0) {
				base.onPopupShow();
			} else {
				this.closePopup();
			}
		}

		public override void setup(MissionPopupDataModel popupData) {
			base.setup(popupData);
			this.setupTimer(popupData.timer);
		}

		public virtual void setupTimer(MissionPopupTimerData timerData) {
			// Position 0 means no timer data and only logs a warning. Positions 1 and 2 select the
			// timer_Timer0 or timer_Timer1 layout before starting the countdown. Any other
			// position does neither, so no countdown starts.
			switch (timerData.position) {
				case 0:
					PFLog.w("TimerMissionPopupPresenter: Timer data not set!", null, null);
					break;
				case 1:
					this.get_popupView().timer_Timer0();
					this.startTimerCountdown(timerData.get_timeLeft());
					break;
				case 2:
					this.get_popupView().timer_Timer1();
					this.startTimerCountdown(timerData.get_timeLeft());
					break;
				default:
					break;
			}
		}

		public virtual void startTimerCountdown(double timeLeft) {
			// Drawing once before start puts the initial time on screen without waiting for the
			// first counter tick.
			this.onCounterUpdate(timeLeft);
			this._counter.start(timeLeft, default(haxe.lang.Null<double>));
		}

		public virtual void onCounterUpdate(double time) {
			// The time arrives in milliseconds and is truncated to whole seconds, so 3725400
			// becomes 3725. If secondsToTime splits that into 1, 2 and 5, the text reads 01:02:05.
			var timer = DateUtils.secondsToTime((int)(time / 1000));
			var hrs = timer.hours;
			// Only values below 10 get a leading zero, so 100 hours shows as 100 with no cap on
			// width.
			string hrsText = hrs < 10 ? "0" + hrs : Std.@string(hrs);
			var mins = timer.minutes;
			string minsText = mins < 10 ? "0" + mins : Std.@string(mins);
			int secs = Math.round(timer.seconds);
			string secsText = secs < 10 ? "0" + secs : Std.@string(secs);
			get_popupView().txtTimer.FormattedTextLine.Text = ("" + hrsText + ":" + minsText + ":" + secsText);
		}

		public virtual void onCounterEnded() {
			this.closePopup();
		}

		public SimpleCounter _counter;
	}
}
