/*
 * Drives a promotion's countdown. setupTimer stores the data, cancels any running count and, when
 * a countdown applies, writes the time left at once and then starts a SimpleCounter on the frame
 * pulse. The counter's onUpdate and onFinished are wired once in the constructor to
 * onTimerUpdated, which turns milliseconds into hh:mm:ss text, and to onTimerFinished, which emits
 * timerEnded. show, hide and showDefaultState only send state events to the two controls, and
 * Dispose releases the counter.
 */
namespace heat.igpromo
{
	/// <summary>
	/// The countdown of an in-game promotion: it counts the promotion's time left down on the frame
	/// pulse into the timer text (hh:mm:ss) and emits timerEnded when it runs out. A one-time
	/// promotion, or one whose timer is missing or not visible, shows no countdown.
	/// </summary>
	public class InGamePromotionTimerView : global::haxe.lang.HxObject, global::heat.igpromo.IPromotionTimer
	{
		/// <summary>
		/// Leaves every field unset, so neither the counter nor timerEnded exist after this
		/// constructor alone.
		/// </summary>
		public InGamePromotionTimerView(global::haxe.lang.EmptyObject empty)
		{
		}

		public InGamePromotionTimerView(global::Evtero.Scene.V3.ControlNode rootControl, global::Evtero.Scene.V3.ControlNode timerControl, global::Evtero.Scene.V3.BitmapTextNode txtTimer, global::Evtero.IFramePulse framePulse)
		{
			global::heat.igpromo.InGamePromotionTimerView.__hx_ctor_heat_igpromo_InGamePromotionTimerView(this, rootControl, timerControl, txtTimer, framePulse);
		}

		public static void __hx_ctor_heat_igpromo_InGamePromotionTimerView(global::heat.igpromo.InGamePromotionTimerView __hx_this, global::Evtero.Scene.V3.ControlNode rootControl, global::Evtero.Scene.V3.ControlNode timerControl, global::Evtero.Scene.V3.BitmapTextNode txtTimer, global::Evtero.IFramePulse framePulse)
		{
			__hx_this._rootControl = rootControl;
			__hx_this._timerControl = timerControl;
			__hx_this._txtTimer = txtTimer;
			__hx_this._framePulse = framePulse;
			__hx_this.timerEnded = global::momo.signals._Signal0.Signal0_Impl_._new();
			// The counter is made once here and reused by every setupTimer call, which cancels and
			// restarts it.
			__hx_this._counter = new global::lorvinor.utils.SimpleCounter(framePulse, default(global::haxe.lang.Null<double>));
			// Subscribed only here, so calling setupTimer many times never adds handlers twice.
			__hx_this._counter.onUpdate.@add(new global::haxe.lang.Closure(__hx_this, "onTimerUpdated", 1282555061));
			__hx_this._counter.onFinished.@add(new global::haxe.lang.Closure(__hx_this, "onTimerFinished", 882328504));
		}

		public global::Evtero.Scene.V3.ControlNode _rootControl;

		public global::Evtero.Scene.V3.ControlNode _timerControl;

		public global::Evtero.Scene.V3.BitmapTextNode _txtTimer;

		public global::Evtero.IFramePulse _framePulse;

		public global::lorvinor.serverpopup.igpromo.data.InGamePromoTimerData _timerData;

		public bool _isOneTimePromotion;

		public global::lorvinor.utils.SimpleCounter _counter;

		public global::momo.signals.SignalBase0 timerEnded;

		public virtual bool get_isTimerShown()
		{
			// The same conditions as the early return in setupTimer plus the visible flag, so a
			// countdown can run while its timer stays hidden.
			return !this._isOneTimePromotion && this._timerData != null && this._timerData.get_isValid() && this._timerData.visible;
		}

		public virtual void setupTimer(global::lorvinor.serverpopup.igpromo.data.InGamePromoTimerData timerData, bool isOneTimePromotion)
		{
			this._timerData = timerData;
			this._isOneTimePromotion = isOneTimePromotion;
			// Cancelling before the checks stops an earlier countdown even when the new data shows
			// none, so it can neither emit timerEnded nor overwrite the text later.
			this._counter.cancel();
			if (isOneTimePromotion || timerData == null || !timerData.get_isValid())
			{
				return;
			}
			// Fills the text right away instead of waiting for the counter's first update.
			this.onTimerUpdated(timerData.get_timeLeft());
			this._counter.start(timerData.get_timeLeft(), default(global::haxe.lang.Null<double>));
		}

		public virtual void onTimerUpdated(double time)
		{
			// time is in milliseconds and the int cast truncates, so 3725999 becomes 3725 seconds
			// and a part second never rounds up.
			global::momo.system.Time timeMap = global::lorvinor.utils.DateUtils.secondsToTime((int) ( time / 1000d ));
			// seconds is rounded to an int because twoDigits takes an int.
			int seconds = (int) global::Math.round(timeMap.seconds);
			this._txtTimer.FormattedTextLine.Text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::heat.igpromo.InGamePromotionTimerView.twoDigits(timeMap.hours), ":"), global::heat.igpromo.InGamePromotionTimerView.twoDigits(timeMap.minutes)), ":"), global::heat.igpromo.InGamePromotionTimerView.twoDigits(seconds));
		}

		public static string twoDigits(int value)
		{
			// Only values below 10 get a leading zero: 7 gives 07, 42 stays 42 and 123 hours print
			// as 123.
			return ( value < 10 ) ? global::haxe.lang.Runtime.concat("0", global::Std.@string(value)) : global::Std.@string(value);
		}

		public virtual void onTimerFinished()
		{
			this.timerEnded.emit();
		}

		public virtual void show()
		{
			// The choice is made on each call from get_isTimerShown, so show after setupTimer
			// reflects the latest data; hide always hides.
			this.sendEvent(this._timerControl, this.get_isTimerShown() ? "show" : "hide");
		}

		public virtual void hide()
		{
			this.sendEvent(this._timerControl, "hide");
		}

		public virtual void showDefaultState()
		{
			// Targets the root control, not the timer control.
			this.sendEvent(this._rootControl, "default");
		}

		public virtual void sendEvent(global::Evtero.Scene.V3.ControlNode control, string eventName)
		{
			// The event name becomes a ParamEvent for the control's state machine.
			control.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>(eventName));
		}

		public virtual void Dispose()
		{
			// Only the counter is released; the controls and timerEnded are left as they are.
			this._counter.Dispose();
		}
	}
}
