/*
 * Drives the countdown shown in the game table rings mission tooltip. updateModel stores an
 * ITooltipTimerModel. While that model reports the state carrying a remaining time in
 * milliseconds, updateModel starts a one-second repeating timer that calls updateTimerValue. Each
 * tick reads the model again, recolors the view, plays a tick sound during the last ten seconds
 * and writes the formatted text. When the model reports its timeout state, the timer stops and the
 * model is told through timeIsOut. The view is an untyped object reached by field and method
 * names, and visibility comes from the active states of its timer state machine.
 */
using System;
using lorvinor.utils.timer;
using lorvinor.controllers.analytics;
using heat.rings.gametablemission.formatting;
using System.Collections.Generic;
namespace heat.rings.gametablemission.timer{
	public class GameTableRingsMissionTimerPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable {
		
		/// <summary>
		/// ONE_SECOND is 1000 and is treated as milliseconds: it is both the tick interval and the
		/// base of the red threshold.
		/// </summary>
		static GameTableRingsMissionTimerPresenter() {
			global::heat.rings.gametablemission.timer.GameTableRingsMissionTimerPresenter.ONE_SECOND = 1000;
		}
		
		
		public GameTableRingsMissionTimerPresenter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public GameTableRingsMissionTimerPresenter(global::lorvinor.utils.timer.ITimerFactory timerFactory, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::heat.rings.gametablemission.formatting.IGameTableRingsMissionFormatter formatter) {
			global::heat.rings.gametablemission.timer.GameTableRingsMissionTimerPresenter.__hx_ctor_heat_rings_gametablemission_timer_GameTableRingsMissionTimerPresenter(this, timerFactory, analyticsTracker, formatter);
		}
		
		
		public static void __hx_ctor_heat_rings_gametablemission_timer_GameTableRingsMissionTimerPresenter(global::heat.rings.gametablemission.timer.GameTableRingsMissionTimerPresenter __hx_this, global::lorvinor.utils.timer.ITimerFactory timerFactory, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::heat.rings.gametablemission.formatting.IGameTableRingsMissionFormatter formatter) {
			__hx_this._timerFactory = timerFactory;
			__hx_this._analyticsTracker = analyticsTracker;
			__hx_this._formatter = formatter;
		}
		
		
		public static int ONE_SECOND;
		
		/// <summary>
		/// Copies the active states of the view's timer state machine into an Array, then asks
		/// Lambda.exists whether any state has an Id other than "timer_empty". With no active
		/// states, or only "timer_empty", the timer counts as hidden.
		/// </summary>
		public virtual bool get_isTimerVisible() {
			// Needs a view whose "timer" field holds a ControlNode.
			global::Evtero.Scene.V3.ControlNode this1 = ((global::Evtero.Scene.V3.ControlNode) (global::haxe.lang.Runtime.getField(this.view, "timer", 271957957, true)) );
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::System.Collections.Generic.List<Evtero.Fsm.AbstractState> this3 = global::System.Linq.Enumerable.ToList<Evtero.Fsm.AbstractState>(((global::System.Collections.Generic.IEnumerable<global::Evtero.Fsm.AbstractState>) (this2.GetActiveStates()) ));
			global::Array<object> __temp_expr19347 = new global::Array<object>();
			int _g = 0;
			int _g1 = this3.Count;
			while (( _g < _g1 )) {
				int i = _g++;
				__temp_expr19347.push(this3[i]);
			}
			
			return global::Lambda.exists<object>(__temp_expr19347, new global::heat.rings.gametablemission.timer.GameTableRingsMissionTimerPresenter_get_isTimerVisible_33__Fun());
		}
		
		
		/// <summary>
		/// Does the same copy as get_isTimerVisible, but is true only when an active state has the
		/// Id "timer_show_red".
		/// </summary>
		public virtual bool get_isTimerSwitchingToRed() {
			global::Evtero.Scene.V3.ControlNode this1 = ((global::Evtero.Scene.V3.ControlNode) (global::haxe.lang.Runtime.getField(this.view, "timer", 271957957, true)) );
			global::Evtero.Fsm.BaseState this2 = this1.StateMachine;
			global::System.Collections.Generic.List<Evtero.Fsm.AbstractState> this3 = global::System.Linq.Enumerable.ToList<Evtero.Fsm.AbstractState>(((global::System.Collections.Generic.IEnumerable<global::Evtero.Fsm.AbstractState>) (this2.GetActiveStates()) ));
			global::Array<object> __temp_expr19453 = new global::Array<object>();
			int _g = 0;
			int _g1 = this3.Count;
			while (( _g < _g1 )) {
				int i = _g++;
				__temp_expr19453.push(this3[i]);
			}
			
			return global::Lambda.exists<object>(__temp_expr19453, new global::heat.rings.gametablemission.timer.GameTableRingsMissionTimerPresenter_get_isTimerSwitchingToRed_37__Fun());
		}
		
		
		/// <summary>
		/// Non-null while a timer obtained from the factory is held. startTimerIfNotStarted sets it
		/// and stopTimer clears it.
		/// </summary>
		public global::lorvinor.utils.timer.ITimer _timer;
		
		public global::lorvinor.utils.timer.ITimerFactory _timerFactory;
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		/// <summary>
		/// Accepts any object. All later view access is by name, so a view without the expected
		/// fields or methods is not detected here.
		/// </summary>
		public virtual void initWithView(object view) {
			this.view = view;
		}
		
		
		public global::heat.rings.gametablemission.timer.ITooltipTimerModel _timerModel;
		
		/// <summary>
		/// Replaces the model on each call. Only the state carrying a remaining time starts the
		/// timer; other states just store the model. A timer that is already running keeps going
		/// against the new model, because updateTimerValue reads _timerModel on every tick.
		/// </summary>
		public virtual void updateModel(global::heat.rings.gametablemission.timer.ITooltipTimerModel model) {
			this._timerModel = model;
			global::heat.rings.gametablemission.timer.TooltipTimerState this1 = this._timerModel.getTimerState();
			switch (this1.index) {
				case 0:
				{
					double remainingTimeInMs = ((double) (global::haxe.lang.Runtime.toDouble(this1.@params[0])) );
					this.startTimerIfNotStarted();
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Refreshes text and color before any show transition, so the view holds the current value
		/// when it appears; this also runs the timeout steps in updateTimerValue. updateModel must
		/// have run first, because _timerModel is read here once the timer is hidden.
		/// </summary>
		public virtual void showTimerIfNeeded() {
			this.updateTimerValue();
			if ((! (this.get_isTimerVisible()) )) {
				global::heat.rings.gametablemission.timer.TooltipTimerState this1 = this._timerModel.getTimerState();
				switch (this1.index) {
					// Both the remaining-time state and the timeout state show the timer. In the
					// timeout case it shows zero, written just before by updateTimerValue.
					case 0:
					case 1:
					{
						global::haxe.lang.Runtime.callField(this.view, "timer_TimerShow", 1538648840, default(global::Array));
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Triggers "timer_TimerEmpty" only while some active state other than "timer_empty"
		/// exists, so on a hidden timer it does nothing.
		/// </summary>
		public virtual void hideTimer() {
			if (this.get_isTimerVisible()) {
				global::haxe.lang.Runtime.callField(this.view, "timer_TimerEmpty", 1462398498, default(global::Array));
			}
			
		}
		
		
		public global::heat.rings.gametablemission.formatting.IGameTableRingsMissionFormatter _formatter;
		
		public global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter _sounds;
		
		/// <summary>
		/// Color is picked first by isRedTimerValue. Then, only while the timer is visible, values
		/// under ten seconds play a tick: 9500 ms gives 9.5 &lt; 10 and ticks, while 10000 gives 10
		/// and does not. The zero written on timeout also ticks when visible. initializeSounds must
		/// have set _sounds before any tick. Finally the formatter's string replaces the txtTimer
		/// text.
		/// </summary>
		public virtual void setTimerValue(double value) {
			if (this.isRedTimerValue(value)) {
				global::haxe.lang.Runtime.callField(this.view, "timerColor_Red", 458863760, default(global::Array));
			}
			
			else {
				global::haxe.lang.Runtime.callField(this.view, "timerColor_Default", 1729019776, default(global::Array));
			}
			
			if (this.get_isTimerVisible()) {
				if ((((double) (value) ) / ( 1000.0 )) < 10) {
					this._sounds.playExpiringTimerTick();
				}
				
			}
			
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this.view, "txtTimer", 1840540469, true)) )) ).FormattedTextLine) ).Text = this._formatter.formatMissionTimerValue(value);
		}
		
		
		/// <summary>
		/// Stops only the repeating timer; the view, model and sounds are left in place.
		/// </summary>
		public virtual void Dispose() {
			this.stopTimer();
		}
		
		
		/// <summary>
		/// The threshold is 5 * 1000 * 60 = 300000 ms. Red requires TimeSpan_Impl_.less(value,
		/// 300000) and a non-negative value. For example, 120000 is red, while 600000 and any
		/// negative value are not.
		/// </summary>
		public virtual bool isRedTimerValue(double value) {
			double RING_MISSION_RED_COLOR_TIME_THRASHOLD = ( (( 5 * global::heat.rings.gametablemission.timer.GameTableRingsMissionTimerPresenter.ONE_SECOND )) * ( 60 ) );
			return ( momo.cs._TimeSpan.TimeSpan_Impl_.less(value, ((object) (RING_MISSION_RED_COLOR_TIME_THRASHOLD) )) && ( (((double) (value) ) / ( 1000.0 )) >= ( 0.0 ) ) );
		}
		
		
		/// <summary>
		/// Serves as the timer callback and the refresh step. Without a model it returns at once,
		/// so a tick before updateModel changes nothing. The remaining-time state writes that
		/// value. The timeout state writes 0, stops the timer, then calls timeIsOut. Every call
		/// that finds the timeout state repeats these steps, including calls made from
		/// showTimerIfNeeded.
		/// </summary>
		public virtual void updateTimerValue() {
			if (( this._timerModel == null )) {
				return;
			}
			
			global::heat.rings.gametablemission.timer.TooltipTimerState this1 = this._timerModel.getTimerState();
			switch (this1.index) {
				case 0:
				{
					double remainingTimeInMs = ((double) (global::haxe.lang.Runtime.toDouble(this1.@params[0])) );
					this.setTimerValue(((double) (remainingTimeInMs) ));
					break;
				}
				
				
				case 1:
				{
					double value = ((double) (0) );
					this.setTimerValue(((double) (value) ));
					// Stopping before timeIsOut clears _timer, so a later updateModel in the
					// remaining-time state can start a new timer.
					this.stopTimer();
					this._timerModel.timeIsOut();
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Untyped scene view. It is read and called by names such as "timer", "txtTimer",
		/// "timer_TimerShow", "timer_TimerEmpty" and the timerColor methods.
		/// </summary>
		public object view;
		
		public virtual void initializeSounds(global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter sounds) {
			this._sounds = sounds;
		}
		
		
		/// <summary>
		/// The null check makes repeated updateModel calls reuse one timer. The factory receives
		/// updateTimerValue as a Closure together with ONE_SECOND (1000).
		/// </summary>
		public virtual void startTimerIfNotStarted() {
			if (( this._timer == null )) {
				this._timer = this._timerFactory.run(new global::haxe.lang.Closure(this, "updateTimerValue", 213234901), global::heat.rings.gametablemission.timer.GameTableRingsMissionTimerPresenter.ONE_SECOND);
			}
			
		}
		
		
		/// <summary>
		/// With no timer held this does nothing; otherwise it stops the timer and clears the field.
		/// </summary>
		public virtual void stopTimer() {
			if (( this._timer != null )) {
				this._timer.stop();
				this._timer = default(global::lorvinor.utils.timer.ITimer);
			}
			
		}
		
		
		/// <summary>
		/// Float-typed dynamic write: only the view field is handled, and the boxed number is
		/// stored as the view.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			if ((hash == 1313813093)) {
				this.view = ((object) (value) );
				return value;
			}
			
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Dynamic setter keyed by the same integers used in the Closure calls. Each value is cast
		/// to its field's type, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1313813093:
				{
					this.view = value;
					return value;
				}
				
				
				case 547732067:
				{
					this._sounds = ((global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter) (value) );
					return value;
				}
				
				
				case 1963615947:
				{
					this._formatter = ((global::heat.rings.gametablemission.formatting.IGameTableRingsMissionFormatter) (value) );
					return value;
				}
				
				
				case 1878218435:
				{
					this._timerModel = ((global::heat.rings.gametablemission.timer.ITooltipTimerModel) (value) );
					return value;
				}
				
				
				case 937962609:
				{
					this._analyticsTracker = ((global::lorvinor.controllers.analytics.IAnalyticsTracker) (value) );
					return value;
				}
				
				
				case 251251300:
				{
					this._timerFactory = ((global::lorvinor.utils.timer.ITimerFactory) (value) );
					return value;
				}
				
				
				case 203228934:
				{
					this._timer = ((global::lorvinor.utils.timer.ITimer) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return bound Closures. The isTimerVisible and isTimerSwitchingToRed
		/// property hashes evaluate their getters immediately, whereas the get_ method hashes
		/// return Closures.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 544733283:
				{
					return new global::haxe.lang.Closure(this, "stopTimer", 544733283);
				}
				
				
				case 485237582:
				{
					return new global::haxe.lang.Closure(this, "startTimerIfNotStarted", 485237582);
				}
				
				
				case 213234901:
				{
					return new global::haxe.lang.Closure(this, "updateTimerValue", 213234901);
				}
				
				
				case 1738292179:
				{
					return new global::haxe.lang.Closure(this, "isRedTimerValue", 1738292179);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 1682056110:
				{
					return new global::haxe.lang.Closure(this, "setTimerValue", 1682056110);
				}
				
				
				case 1804893091:
				{
					return new global::haxe.lang.Closure(this, "hideTimer", 1804893091);
				}
				
				
				case 1481919386:
				{
					return new global::haxe.lang.Closure(this, "showTimerIfNeeded", 1481919386);
				}
				
				
				case 1911590112:
				{
					return new global::haxe.lang.Closure(this, "updateModel", 1911590112);
				}
				
				
				case 741222964:
				{
					return new global::haxe.lang.Closure(this, "initializeSounds", 741222964);
				}
				
				
				case 1169282747:
				{
					return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
				}
				
				
				case 1313813093:
				{
					return this.view;
				}
				
				
				case 1735396218:
				{
					return new global::haxe.lang.Closure(this, "get_isTimerSwitchingToRed", 1735396218);
				}
				
				
				case 1634881827:
				{
					return this.get_isTimerSwitchingToRed();
				}
				
				
				case 974344960:
				{
					return new global::haxe.lang.Closure(this, "get_isTimerVisible", 974344960);
				}
				
				
				case 511275575:
				{
					return this.get_isTimerVisible();
				}
				
				
				case 547732067:
				{
					return this._sounds;
				}
				
				
				case 1963615947:
				{
					return this._formatter;
				}
				
				
				case 1878218435:
				{
					return this._timerModel;
				}
				
				
				case 937962609:
				{
					return this._analyticsTracker;
				}
				
				
				case 251251300:
				{
					return this._timerFactory;
				}
				
				
				case 203228934:
				{
					return this._timer;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			if ((hash == 1313813093)) {
				return ((double) (global::haxe.lang.Runtime.toDouble(this.view)) );
			}
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 544733283:
				{
					this.stopTimer();
					break;
				}
				
				
				case 485237582:
				{
					this.startTimerIfNotStarted();
					break;
				}
				
				
				case 213234901:
				{
					this.updateTimerValue();
					break;
				}
				
				
				case 1738292179:
				{
					return this.isRedTimerValue(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 1682056110:
				{
					this.setTimerValue(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 1804893091:
				{
					this.hideTimer();
					break;
				}
				
				
				case 1481919386:
				{
					this.showTimerIfNeeded();
					break;
				}
				
				
				case 1911590112:
				{
					this.updateModel(((global::heat.rings.gametablemission.timer.ITooltipTimerModel) (dynargs[0]) ));
					break;
				}
				
				
				case 741222964:
				{
					this.initializeSounds(((global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter) (dynargs[0]) ));
					break;
				}
				
				
				case 1169282747:
				{
					this.initWithView(dynargs[0]);
					break;
				}
				
				
				case 1735396218:
				{
					return this.get_isTimerSwitchingToRed();
				}
				
				
				case 974344960:
				{
					return this.get_isTimerVisible();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Reports the two getter-backed properties by their names without the get_ prefix,
		/// alongside the stored fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("view");
			baseArr.push("isTimerSwitchingToRed");
			baseArr.push("isTimerVisible");
			baseArr.push("_sounds");
			baseArr.push("_formatter");
			baseArr.push("_timerModel");
			baseArr.push("_analyticsTracker");
			baseArr.push("_timerFactory");
			baseArr.push("_timer");
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
	/// <summary>
	/// Predicate used by get_isTimerVisible. It takes one argument and is true when the state's Id
	/// differs from "timer_empty".
	/// </summary>
	public class GameTableRingsMissionTimerPresenter_get_isTimerVisible_33__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionTimerPresenter_get_isTimerVisible_33__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument arrives in __fn_dyn1 unless that slot holds Runtime.undefined. In that
			// case the float slot is boxed and cast, which throws InvalidCastException.
			global::Evtero.Fsm.AbstractState state = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Fsm.AbstractState) (((object) (__fn_float1) )) )) : (((global::Evtero.Fsm.AbstractState) (__fn_dyn1) )) );
			return ( ! (global::System.String.Equals(state.Id, "timer_empty")) );
		}
		
	}
	
	
	/// <summary>
	/// Predicate used by get_isTimerSwitchingToRed; it is true only for the state Id
	/// "timer_show_red".
	/// </summary>
	public class GameTableRingsMissionTimerPresenter_get_isTimerSwitchingToRed_37__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionTimerPresenter_get_isTimerSwitchingToRed_37__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::Evtero.Fsm.AbstractState state = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Fsm.AbstractState) (((object) (__fn_float1) )) )) : (((global::Evtero.Fsm.AbstractState) (__fn_dyn1) )) );
			return global::System.String.Equals(state.Id, "timer_show_red");
		}
		
	}
}
