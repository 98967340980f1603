/*
 * Drives the mega bonus wheel popup for wheel data that may carry a daily streak, on top of the
 * base presenter's lifecycle hooks. setWheelData fills the five day percent labels and the
 * days-left display, then arms or disarms the tell-more button depending on whether a streak is
 * present. The tell-more tooltip toggles on button clicks and hides on touches outside it through
 * an outside-touch filter, which onInit attaches and startSpinning detaches. After the wheel stops
 * on a streak, named timeline events from the mega bonus event filter drive the streak panel, the
 * sector count-up from segment value to win amount, and the sounds. The end of the streak
 * animation unlocks spinning again.
 */
using System;
using System.Collections.Generic;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using momo.system;
using Evtero.Events.Filters;
using Evtero.Components;
using Evtero.Text;
using haxe.lang;
using hxautofac;
namespace heat.megabonus.dailystreak
{
	/// <summary>
	/// Shared base for the daily streak popup variants; setupDaysLeft, showDefaultMultipliers and
	/// clearDaysLeft are empty here and are meant to be filled in by subclasses that render those
	/// parts.
	/// </summary>
	public class BaseMegaBonusWithDailyStreakPopupPresenter : BaseMegaBonusPopupPresenter, IInjectable
	{
		/// <summary>
		/// Forwards every dependency unchanged to the base presenter and adds no setup of its own.
		/// </summary>
		public BaseMegaBonusWithDailyStreakPopupPresenter(global::lorvinor.formatting.amount.IAmountFormatter amountFormatter, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::sydenor.common.network.WebImageLoader webImageLoader, global::britevex.shared.UIFactory uiFactory, global::Evtero.Game game) : base(amountFormatter, analyticsTracker, webImageLoader, uiFactory, game){
		}
		
		
		/// <summary>
		/// The wheel with the streak panel; the plain wheel and the one offering a streak choose
		/// their own.
		/// </summary>
		public override global::System.Type getViewType() {
			return typeof(global::heat.views.ext.megabonus.SceneView);
		}
		
		
		/// <summary>
		/// Duration handed to the price animator when the target sector counts up from its segment
		/// value to the final win amount; it is assigned in the static constructor.
		/// </summary>
		public static double DAILY_STREAK_APPLY_BONUS_TIME;
		
		public static double BRAKING_SPEED_ROLL_BACK_FORWARD_MULTIPLIER;
		
		/// <summary>
		/// Created for each count-up in onStartCountingDailyStreak and disposed in onDispose. It
		/// stays null until counting starts, which is why onDispose checks it first.
		/// </summary>
		public global::evtero.ext.utils.ProgressAnimator _dailyStreakPriceAnimator;
		
		/// <summary>
		/// True while the tell-more tooltip is open. Only showTellMore and hideTellMore change it,
		/// and every hide path checks it first so the hide timeline does not play on a closed
		/// tooltip.
		/// </summary>
		public bool _tellMoreShowen;
		
		/// <summary>
		/// Outside-touch filter built in onInit over the tooltip and the tell-more button, and
		/// attached to the megabonus container.
		/// </summary>
		public global::momo.system.OutsideTouchFilter _tellMoreHideFilter;
		
		/// <summary>
		/// The same object as typedView, read by field name at run time to reach the
		/// streak-specific nodes and timelines.
		/// </summary>
		public object _typedDailyStreakView;
		
		static BaseMegaBonusWithDailyStreakPopupPresenter(){
			global::heat.megabonus.dailystreak.BaseMegaBonusWithDailyStreakPopupPresenter.DAILY_STREAK_APPLY_BONUS_TIME = 2320D;
			global::heat.megabonus.dailystreak.BaseMegaBonusWithDailyStreakPopupPresenter.BRAKING_SPEED_ROLL_BACK_FORWARD_MULTIPLIER = 0.09;
		}
		
		
		/// <summary>
		/// The button starts disabled so it cannot be pressed before wheel data arrives;
		/// setWheelData later enables or disables it according to the streak.
		/// </summary>
		public override void onInit() {
			base.onInit();
			this._typedDailyStreakView = this.typedView;
			global::Evtero.Scene.V3.Widgets.ButtonNode btnTell = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((object) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "btnTell", 1518603949, true)) )) );
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (btnTell) ).Disabled = true;
			// The tooltip and the button are the nodes passed to the filter; its onClickOutside
			// signal is routed to onTellMoreClickOutside.
			this._tellMoreHideFilter = new global::momo.system.OutsideTouchFilter(new global::Array<object>(new object[]{((object) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "tooltipTell", 1693309140, true)) ), ((object) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "btnTell", 1518603949, true)) )}));
			global::momo.signals.SignalBase0 onClickOutside = this._tellMoreHideFilter.onClickOutside;
			// The closure names the method and its hash. clearTellMoreFilter removes it with an
			// equal closure, so both places must name the same method. The filter is then added to
			// the megabonus container, and clearTellMoreFilter removes it from there as well.
			onClickOutside.@add(new global::haxe.lang.Closure(this, "onTellMoreClickOutside", 1730088962));
			((global::Evtero.Scene.V3.ContainerNode) (global::haxe.lang.Runtime.getField(this.typedView, "megabonus", 476637677, true)) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._tellMoreHideFilter) ));
		}
		
		
		/// <summary>
		/// Stops a running count-up, if one was started, before the base presenter disposes of its
		/// own resources.
		/// </summary>
		public override void onDispose() {
			if (( this._dailyStreakPriceAnimator != default(global::evtero.ext.utils.ProgressAnimator) )) {
				this._dailyStreakPriceAnimator.Dispose();
			}
			
			base.onDispose();
		}
		
		
		/// <summary>
		/// Cancel only closes an open tooltip; the base onCancel is not called.
		/// </summary>
		public override void onCancel() {
			this.hideTellMoreIfAllowed();
		}
		
		
		/// <summary>
		/// Only a streak wheel plays the spots zoom timeline when the braking speed is reached; for
		/// a plain wheel nothing happens here.
		/// </summary>
		public override void onRequiredBrakingSpeedReached() {
			if (( this._wheelData.dailyStreak != null )) {
				global::haxe.lang.Runtime.callField(this._typedDailyStreakView, "spots_Zooming", 1234251073, ((global::Array) (default(global::Array)) ));
			}
			
		}
		
		
		/// <summary>
		/// Removing the handler before adding it keeps exactly one subscription even when
		/// setWheelData runs several times. The button is then re-enabled and its up-state timeline
		/// played.
		/// </summary>
		public virtual void enableTellMoreTooltip() {
			global::Evtero.Scene.V3.Widgets.ButtonNode btnTell = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((object) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "btnTell", 1518603949, true)) )) );
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode btnTell1 = btnTell;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode button = btnTell1;
			button.Clicked -= new global::System.Action(this.onTellMore);
			button.Clicked += new global::System.Action(this.onTellMore);
			global::Evtero.Scene.V3.Widgets.ButtonNode btnTell2 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((object) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "btnTell", 1518603949, true)) )) );
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (btnTell2) ).Disabled = false;
			global::haxe.lang.Runtime.callField(this._typedDailyStreakView, "btnTell_Up", 1134230541, ((global::Array) (default(global::Array)) ));
		}
		
		
		/// <summary>
		/// Removing a handler that was never added has no effect on a C# event, so this is fine to
		/// call repeatedly. The button is disabled and shown in its disabled state.
		/// </summary>
		public virtual void disableTellMoreTooltip() {
			global::Evtero.Scene.V3.Widgets.ButtonNode btnTell = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((object) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "btnTell", 1518603949, true)) )) );
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode btnTell1 = btnTell;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode button = btnTell1;
			button.Clicked -= new global::System.Action(this.onTellMore);
			global::Evtero.Scene.V3.Widgets.ButtonNode btnTell2 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((object) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "btnTell", 1518603949, true)) )) );
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (btnTell2) ).Disabled = true;
			global::haxe.lang.Runtime.callField(this._typedDailyStreakView, "btnTell_Dis", 1676976988, ((global::Array) (default(global::Array)) ));
		}
		
		
		/// <summary>
		/// With a streak, the base stop handling is replaced by centering the wheel, and the rest
		/// is left to the timeline events registered in addEventsToMegaBonusFilter.
		/// </summary>
		public override void onWheelStopped() {
			if (( this._wheelData.dailyStreak == null )) {
				base.onWheelStopped();
			}
			else {
				this._wheelState.centerWheel();
			}
			
		}
		
		
		/// <summary>
		/// A missing isForceUpdate counts as false. The base always receives no value for the flag,
		/// while the streak refresh receives the resolved flag.
		/// </summary>
		public override void setWheelData(global::heat.megabonus.data.WheelData wheelData, global::haxe.lang.Null<bool> isForceUpdate) {
			bool isForceUpdate1;
			if (isForceUpdate.hasValue) {
				isForceUpdate1 = isForceUpdate.@value;
			}
			else {
				isForceUpdate1 = default(bool);
			}
			
			base.setWheelData(wheelData, default(global::haxe.lang.Null<bool>));
			this.updateDailyStreakInfo(new global::haxe.lang.Null<bool>(isForceUpdate1, true));
			if (( this._wheelData.dailyStreak == null )) {
				this.disableTellMoreTooltip();
			}
			else {
				this.enableTellMoreTooltip();
			}
			
		}
		
		
		/// <summary>
		/// Refreshes the percent labels and the days-left display. A forced update also locks the
		/// spin button and starts the streak panel at once; onDayStreakAnimationEnded later unlocks
		/// it.
		/// </summary>
		public virtual void updateDailyStreakInfo(global::haxe.lang.Null<bool> isForceUpdate) {
			bool isForceUpdate1;
			if (isForceUpdate.hasValue) {
				isForceUpdate1 = isForceUpdate.@value;
			}
			else {
				isForceUpdate1 = default(bool);
			}
			
			this.updateDailyStreakDaysMultipliers();
			this.updateDailyStreakDaysLeft(isForceUpdate1);
			if (isForceUpdate1) {
				this.disableSpinButton();
				this.showPanelStreak();
			}
			
		}
		
		
		/// <summary>
		/// Three outcomes: with no streak the default multipliers are shown; with a streak but no
		/// day entries all five day labels are hidden; otherwise each entry's bonusPercent is
		/// written to its day. Days that are absent from the array keep their previous text.
		/// </summary>
		public virtual void updateDailyStreakDaysMultipliers() {
			if (( this._wheelData.dailyStreak != null )) {
				if (( ( this._wheelData.dailyStreakDays != default(global::Array<object>) ) && ( this._wheelData.dailyStreakDays.length > 0 ) )) {
					int _g = 0;
					global::Array<object> _g1 = this._wheelData.dailyStreakDays;
					while (( _g < _g1.length )) {
						global::lorvinor.servercommunication.megabonusservice.data.DailyStreakDayDto day = ((global::lorvinor.servercommunication.megabonusservice.data.DailyStreakDayDto) (_g1[_g]) );
						 ++ _g;
						int dayNumber = day.dayNumber;
						// The percent is turned into text with Std.string as it is; no percent
						// sign or formatting is added.
						string bonus = global::Std.@string(((object) (day.bonusPercent) ));
						this.showDailyStreakSingleDayPercent(dayNumber, bonus);
					}
					
				}
				else {
					this.clearDailySreakDaysMultipliers();
				}
				
			}
			else {
				this.showDefaultMultipliers();
			}
			
		}
		
		
		/// <summary>
		/// Maps day numbers 1 to 5 to their label triple (main, off-state and shadow). Any other
		/// day number is silently ignored.
		/// </summary>
		public virtual void showDailyStreakSingleDayPercent(int dayNumber, string bonus) {
			switch (dayNumber) {
				case 1:
				{
					this.updateDailyStreakDay(bonus, ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day1txtPercent", 1805682890, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "dayOff1txtPercent", 2053251603, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day1txtPercentShadow", 1817933898, true)) ));
					break;
				}
				
				
				case 2:
				{
					this.updateDailyStreakDay(bonus, ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day2txtPercent", 1820259339, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "dayOff2txtPercent", 2067828052, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day2txtPercentShadow", 1867467339, true)) ));
					break;
				}
				
				
				case 3:
				{
					this.updateDailyStreakDay(bonus, ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day3txtPercent", 1834835788, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "dayOff3txtPercent", 2082404501, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day3txtPercentShadow", 1917000780, true)) ));
					break;
				}
				
				
				case 4:
				{
					this.updateDailyStreakDay(bonus, ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day4txtPercent", 1849412237, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "dayOff4txtPercent", 2096980950, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day4txtPercentShadow", 1966534221, true)) ));
					break;
				}
				
				
				case 5:
				{
					this.updateDailyStreakDay(bonus, ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day5txtPercent", 1863988686, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "dayOff5txtPercent", 2111557399, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day5txtPercentShadow", 2016067662, true)) ));
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Days left are rounded up. For example, 1500 remaining minutes gives 1500 / 60 / 24 ≈
		/// 1.04, shown as 2, while 1440 minutes gives exactly 1. Without a streak the display is
		/// cleared, except on a forced update, where it is left unchanged.
		/// </summary>
		public virtual void updateDailyStreakDaysLeft(bool isForceUpdate) {
			if (( this._wheelData.dailyStreak != null )) {
				this.setupDaysLeft(((int) (global::System.Math.Ceiling(((double) (((this._wheelData.dailyStreak.remainingMins / 60D)) / 24D) ))) ));
			}
			else if ( ! (isForceUpdate) ) {
				this.clearDaysLeft();
			}
			
		}
		
		
		/// <summary>
		/// Writes the same text to all three labels so the off-state and shadow copies stay in step
		/// with the main label.
		/// </summary>
		public virtual void updateDailyStreakDay(string bonusPercent, global::Evtero.Scene.V3.BitmapTextNode dayTextField, global::Evtero.Scene.V3.BitmapTextNode dayOffTextField, global::Evtero.Scene.V3.BitmapTextNode dayTextFieldShadow) {
			((global::Evtero.Text.FormattedTextLine) (dayTextField.FormattedTextLine) ).Text = bonusPercent;
			((global::Evtero.Text.FormattedTextLine) (dayOffTextField.FormattedTextLine) ).Text = bonusPercent;
			((global::Evtero.Text.FormattedTextLine) (dayTextFieldShadow.FormattedTextLine) ).Text = bonusPercent;
		}
		
		
		/// <summary>
		/// Empty hook that receives the rounded-up day count from updateDailyStreakDaysLeft.
		/// </summary>
		public virtual void setupDaysLeft(int daysLeft) {
		}
		
		
		/// <summary>
		/// Empty hook called when the wheel data has no streak.
		/// </summary>
		public virtual void showDefaultMultipliers() {
		}
		
		
		/// <summary>
		/// Hides all five label triples rather than clearing their text. updateDailyStreakDay sets
		/// only the text, so it does not make them visible again.
		/// </summary>
		public virtual void clearDailySreakDaysMultipliers() {
			this.clearDailyStreakDay(((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day1txtPercent", 1805682890, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "dayOff1txtPercent", 2053251603, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day1txtPercentShadow", 1817933898, true)) ));
			this.clearDailyStreakDay(((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day2txtPercent", 1820259339, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "dayOff2txtPercent", 2067828052, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day2txtPercentShadow", 1867467339, true)) ));
			this.clearDailyStreakDay(((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day3txtPercent", 1834835788, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "dayOff3txtPercent", 2082404501, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day3txtPercentShadow", 1917000780, true)) ));
			this.clearDailyStreakDay(((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day4txtPercent", 1849412237, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "dayOff4txtPercent", 2096980950, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day4txtPercentShadow", 1966534221, true)) ));
			this.clearDailyStreakDay(((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day5txtPercent", 1863988686, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "dayOff5txtPercent", 2111557399, true)) ), ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this._typedDailyStreakView, "day5txtPercentShadow", 2016067662, true)) ));
		}
		
		
		public virtual void clearDailyStreakDay(global::Evtero.Scene.V3.BitmapTextNode dayTextField, global::Evtero.Scene.V3.BitmapTextNode dayOffTextField, global::Evtero.Scene.V3.BitmapTextNode dayTextFieldShadow) {
			((global::Evtero.Components.GameComponent) (dayTextField) ).Visible = false;
			((global::Evtero.Components.GameComponent) (dayOffTextField) ).Visible = false;
			((global::Evtero.Components.GameComponent) (dayTextFieldShadow) ).Visible = false;
		}
		
		
		/// <summary>
		/// Empty hook called when there is no streak and the update is not forced.
		/// </summary>
		public virtual void clearDaysLeft() {
		}
		
		
		/// <summary>
		/// Ends the streak intro: unlocks the spin button and raises introAnimationEnded. It is
		/// reached from the dayStreakEnded timeline event, or directly from showPanelStreak when
		/// there is no streak.
		/// </summary>
		public virtual void onDayStreakAnimationEnded() {
			this.enableSpinButton();
			this.introAnimationEnded.emit();
		}
		
		
		/// <summary>
		/// Overridden as empty, so the base reaction to the wheel appearing does not run here.
		/// </summary>
		public override void onWheelAppeared() {
		}
		
		
		/// <summary>
		/// After the base starts the spin, the tooltip button is disabled and the outside-touch
		/// filter is detached, so the tooltip cannot open mid-spin. This relies on onInit having
		/// created the filter.
		/// </summary>
		public override void startSpinning() {
			base.startSpinning();
			this.disableTellMoreTooltip();
			this.clearTellMoreFilter();
		}
		
		
		/// <summary>
		/// A button click toggles the tooltip, using the shown flag to pick the direction.
		/// </summary>
		public virtual void onTellMore() {
			if ( ! (this._tellMoreShowen) ) {
				this.showTellMore();
			}
			else {
				this.hideTellMoreIfAllowed();
			}
			
		}
		
		
		public virtual void onTellMoreClickOutside() {
			this.hideTellMoreIfAllowed();
		}
		
		
		public virtual void hideTellMoreIfAllowed() {
			if (this._tellMoreShowen) {
				this.hideTellMore();
			}
			
		}
		
		
		/// <summary>
		/// Plays the show timeline and records the state that onTellMore and hideTellMoreIfAllowed
		/// read.
		/// </summary>
		public virtual void showTellMore() {
			global::haxe.lang.Runtime.callField(this._typedDailyStreakView, "tooltipTell_TooltipShow", 1883043925, ((global::Array) (default(global::Array)) ));
			this._tellMoreShowen = true;
		}
		
		
		public virtual void hideTellMore() {
			global::haxe.lang.Runtime.callField(this._typedDailyStreakView, "tooltipTell_TooltipHide", 1761105946, ((global::Array) (default(global::Array)) ));
			this._tellMoreShowen = false;
		}
		
		
		/// <summary>
		/// After the base stop handling, stores on the wheel state the braking speed that
		/// getRequiredBrakingSpeed picks for this stop animation.
		/// </summary>
		public override void innerWheelStop(int segmentId, int wheelStopAnimation) {
			base.innerWheelStop(segmentId, wheelStopAnimation);
			this._wheelState.requiredBrakingSpeed = this.getRequiredBrakingSpeed(wheelStopAnimation);
		}
		
		
		/// <summary>
		/// Stop animation 0 maps to 2, animations 1 and 2 both map to 0.18, and any other value
		/// maps to 0.
		/// </summary>
		public virtual double getRequiredBrakingSpeed(int wheelStopAnimation) {
			switch (wheelStopAnimation) {
				case 0:
				{
					return 2D;
				}
				
				
				case 1:
				{
					return 0.18;
				}
				
				
				case 2:
				{
					return 0.18;
				}
				
				
				default:
				{
					return 0D;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds the streak timeline hooks on top of the base ones. All except light_anim_finished
		/// are once-only listeners, so each of those events fires its handler a single time per
		/// filter.
		/// </summary>
		public override void addEventsToMegaBonusFilter(global::momo.system.ParamEventFilter paramEventFilter) {
			base.addEventsToMegaBonusFilter(paramEventFilter);
			paramEventFilter.addOnceEventListener("zooming", new global::haxe.lang.Closure(this, "showMegaBonusZooming", 392684671));
			paramEventFilter.addOnceEventListener("startPanelStreak", new global::haxe.lang.Closure(this, "showPanelStreak", 2031073445));
			paramEventFilter.addOnceEventListener("startSectorsAnim", new global::haxe.lang.Closure(this, "showWinSectorAnimation", 1995729439));
			paramEventFilter.addOnceEventListener("startCounting", new global::haxe.lang.Closure(this, "onStartCountingDailyStreak", 1481277313));
			paramEventFilter.addOnceEventListener("dayStreakEnded", new global::haxe.lang.Closure(this, "onDayStreakAnimationEnded", 370501521));
			global::Evtero.Scene.V3.SoundPlayerNode _g = this._megabonusSounds.sndDailyStreakASound;
			// Each sound event gets a small function object that holds the sound node captured
			// here at registration time.
			paramEventFilter.addOnceEventListener("sndDailyStreakA", new BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_237__Fun(_g));
			global::Evtero.Scene.V3.SoundPlayerNode _g1 = this._megabonusSounds.sndDailyStreakBSound;
			paramEventFilter.addOnceEventListener("sndDailyStreakB", new BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_238__Fun(_g1));
			global::Evtero.Scene.V3.SoundPlayerNode _g2 = this._megabonusSounds.sndDailyStreakCSound;
			paramEventFilter.addOnceEventListener("sndDailyStreakC", new BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_239__Fun(_g2));
			global::Evtero.Scene.V3.SoundPlayerNode _g3 = this._megabonusSounds.sndDailyStreakDSound;
			paramEventFilter.addOnceEventListener("sndDailyStreakD", new BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_240__Fun(_g3));
			global::Evtero.Scene.V3.SoundPlayerNode _g4 = this._megabonusSounds.sndDailyStreakESound;
			paramEventFilter.addOnceEventListener("sndDailyStreakE", new BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_241__Fun(_g4));
			global::Evtero.Scene.V3.SoundPlayerNode _g5 = this._megabonusSounds.sndDailyStreakAlarmSound;
			paramEventFilter.addOnceEventListener("sndDailyStreakAlarm", new BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_242__Fun(_g5));
			global::Evtero.Scene.V3.SoundPlayerNode _g6 = this._megabonusSounds.sndElectricitySound;
			paramEventFilter.addOnceEventListener("sndElectricity", new BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_243__Fun(_g6));
			paramEventFilter.addEventListener("light_anim_finished", new global::haxe.lang.Closure(this, "playActivateButtonElecticityAnimation", 1354864326));
		}
		
		
		/// <summary>
		/// Plays the promo timeline for streak day 1 to 5; other day numbers play nothing. Without
		/// a streak it ends the intro straight away so spinning is not left locked.
		/// </summary>
		public virtual void showPanelStreak() {
			if (( this._wheelData.dailyStreak != null )) {
				switch (this._wheelData.dailyStreak.dayNumber) {
					case 1:
					{
						global::haxe.lang.Runtime.callField(this._typedDailyStreakView, "promo_Day1", 1401089829, ((global::Array) (default(global::Array)) ));
						break;
					}
					
					
					case 2:
					{
						global::haxe.lang.Runtime.callField(this._typedDailyStreakView, "promo_Day2", 1401089830, ((global::Array) (default(global::Array)) ));
						break;
					}
					
					
					case 3:
					{
						global::haxe.lang.Runtime.callField(this._typedDailyStreakView, "promo_Day3", 1401089831, ((global::Array) (default(global::Array)) ));
						break;
					}
					
					
					case 4:
					{
						global::haxe.lang.Runtime.callField(this._typedDailyStreakView, "promo_Day4", 1401089832, ((global::Array) (default(global::Array)) ));
						break;
					}
					
					
					case 5:
					{
						global::haxe.lang.Runtime.callField(this._typedDailyStreakView, "promo_Day5", 1401089833, ((global::Array) (default(global::Array)) ));
						break;
					}
					
				}
				
			}
			else {
				this.onDayStreakAnimationEnded();
			}
			
		}
		
		
		/// <summary>
		/// Counts the target sector up from its segment amount to the spin's winAmount. The sector
		/// is looked up by "sector" plus the segment index, e.g. segment 3 gives "sector3". Its
		/// plain label is emptied, and its txtWin label receives the animated value through the
		/// three callbacks. The animator advances on the game's frame pulse over
		/// DAILY_STREAK_APPLY_BONUS_TIME.
		/// </summary>
		public virtual void onStartCountingDailyStreak() {
			global::heat.megabonus.dailystreak.BaseMegaBonusWithDailyStreakPopupPresenter _gthis = this;
			double startPrice = this._wheelData.segments[this._targetSegment];
			double finalPrice = this._wheelData.megabonusSpinResult.winAmount;
			global::Evtero.Scene.V3.ContainerNode sector = ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.AbstractNode) (((object) (global::haxe.lang.Runtime.getField(this.typedView, "wheel", 1236939931, true)) )) ).FindById<global::Evtero.Scene.V3.ContainerNode>(global::haxe.lang.Runtime.concat("sector", global::haxe.lang.Runtime.toString(this._targetSegment)))) );
			global::Evtero.Scene.V3.BitmapTextNode btnTxt = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (sector) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txt")) );
			((global::Evtero.Text.FormattedTextLine) (btnTxt.FormattedTextLine) ).Text = "";
			global::Evtero.Scene.V3.BitmapTextNode winTxt = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (sector) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtWin")) );
			this._dailyStreakPriceAnimator = new global::evtero.ext.utils.ProgressAnimator(this._game.FramePulse, startPrice, ((global::haxe.lang.Function) (new BaseMegaBonusWithDailyStreakPopupPresenter_onStartCountingDailyStreak_273__Fun(winTxt, _gthis)) ), ((global::haxe.lang.Function) (new BaseMegaBonusWithDailyStreakPopupPresenter_onStartCountingDailyStreak_276__Fun(startPrice, winTxt, _gthis)) ), ((global::haxe.lang.Function) (new BaseMegaBonusWithDailyStreakPopupPresenter_onStartCountingDailyStreak_279__Fun(winTxt, finalPrice, _gthis)) ));
			this._dailyStreakPriceAnimator.animate(finalPrice, global::heat.megabonus.dailystreak.BaseMegaBonusWithDailyStreakPopupPresenter.DAILY_STREAK_APPLY_BONUS_TIME);
		}
		
		
		public virtual void electricityAnimationStarted() {
			// Restarts the activate-button electricity sound each time the event fires.
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndActivateButtonElectricitySound);
			
		}
		
		
		/// <summary>
		/// Called by the persistent light_anim_finished listener; registers
		/// electricityAnimationStarted for sndActivateButtonElectricity on the presenter's mega
		/// bonus event filter.
		/// </summary>
		public virtual void playActivateButtonElecticityAnimation() {
			this._megabonusEventFilter.addEventListener("sndActivateButtonElectricity", new global::haxe.lang.Closure(this, "electricityAnimationStarted", 472586030));
		}
		
		
		/// <summary>
		/// Undoes both registrations made in onInit: the outside-click handler and the filter on
		/// the megabonus container.
		/// </summary>
		public virtual void clearTellMoreFilter() {
			global::momo.signals.SignalBase0 onClickOutside = this._tellMoreHideFilter.onClickOutside;
			onClickOutside.@remove(new global::haxe.lang.Closure(this, "onTellMoreClickOutside", 1730088962));
			((global::Evtero.Scene.V3.ContainerNode) (global::haxe.lang.Runtime.getField(this.typedView, "megabonus", 476637677, true)) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._tellMoreHideFilter) ));
		}
		
		
		/// <summary>
		/// Empty override, so the base win-text handling does not run; in this class the count-up
		/// in onStartCountingDailyStreak writes the win text.
		/// </summary>
		public override void onSetWinTextEvent(int segmentId) {
		}
		
	}
}
