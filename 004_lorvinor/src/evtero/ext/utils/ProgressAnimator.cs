/*
 * Animates a progress value toward a target. Increases play over time through an Animator, while
 * decreases and unchanged targets are applied at once. onStart runs on every call,
 * valueChangedAction receives each intermediate value, and onEnd runs when the target is reached.
 * _lastValue becomes the target as soon as a call starts, so a later animate call begins from the
 * previous target, not from a midway value. The __hx_ methods give name-based dynamic access to
 * the fields and methods.
 */
using System;

namespace evtero.ext.utils
{
	public class ProgressAnimator : global::haxe.lang.HxObject, global::System.IDisposable
	{
		/// <summary>
		/// Leaves every field at its default value; no frame pulse or callbacks are set.
		/// </summary>
		public ProgressAnimator(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ProgressAnimator(global::Evtero.IFramePulse framePulse, double initialValue, global::haxe.lang.Function valueChangedAction, global::haxe.lang.Function onStart, global::haxe.lang.Function onEnd)
		{
			global::evtero.ext.utils.ProgressAnimator.__hx_ctor_evtero_ext_utils_ProgressAnimator(this, framePulse, initialValue, valueChangedAction, onStart, onEnd);
		}
		
		
		/// <summary>
		/// _lastValue is zeroed first and then overwritten with initialValue. The callbacks are
		/// stored as given; only onStart and onEnd are null-checked before use.
		/// </summary>
		public static void __hx_ctor_evtero_ext_utils_ProgressAnimator(global::evtero.ext.utils.ProgressAnimator __hx_this, global::Evtero.IFramePulse framePulse, double initialValue, global::haxe.lang.Function valueChangedAction, global::haxe.lang.Function onStart, global::haxe.lang.Function onEnd) {
			__hx_this._lastValue = 0;
			__hx_this._framePulse = framePulse;
			__hx_this._lastValue = initialValue;
			__hx_this._valueChangedAction = valueChangedAction;
			__hx_this._onStart = onStart;
			__hx_this._onEnd = onEnd;
		}
		
		
		/// <summary>
		/// Starts from _lastValue, which is the target of the previous call or initialValue.
		/// </summary>
		public virtual void animate(double to, double time) {
			this.animateFrom(this._lastValue, to, time);
		}
		
		
		public virtual void animateFrom(double from, double to, double time) {
			global::evtero.ext.utils.ProgressAnimator _gthis = this;
			// Any running animation is disposed first, so only one Animator drives this value at a
			// time.
			if (this._animator != null) {
				this._animator.Dispose();
				this._animator = null;
			}
			if (this._onStart != null) {
				this._onStart.__hx_invoke0_o();
			}
			double amount = to - from;
			// Only a positive difference is animated. For example, going from 0.2 to 0.7
			// interpolates an offset from 0 to 0.5, and each step reports 0.2 plus the offset.
			// Going from 0.7 to 0.2, or to the same value, reports 0.2 at once.
			if (( amount > global::haxe.lang.Runtime.toDouble(0) )) {
				double last = from;
				this._animator = new global::evtero.ext.utils.Animator(this._framePulse);
				global::evtero.ext.utils.Animator __temp_this11 = this._animator;
				double arg_1_time__ = ((double) (time) );
				// The offset is interpolated from 0 rather than animating from to to, and the step
				// callback adds it back onto last.
				int arg_3_from__ = 0;
				double arg_5_to = ((double) (amount) );
				global::evtero.ext.utils.ProgressAnimator_animateFrom_49__Fun arg_7_action__ = new global::evtero.ext.utils.ProgressAnimator_animateFrom_49__Fun(to, last, _gthis);
				global::evtero.ext.utils.ProgressAnimator_animateFrom_55__Fun arg_9_interpolationFunc__;
				// The interpolation function captures nothing, so one instance is cached in its
				// static field and reused.
				if (global::evtero.ext.utils.ProgressAnimator_animateFrom_55__Fun.__hx_current == null) {
					arg_9_interpolationFunc__ = new global::evtero.ext.utils.ProgressAnimator_animateFrom_55__Fun();
					global::evtero.ext.utils.ProgressAnimator_animateFrom_55__Fun.__hx_current = arg_9_interpolationFunc__;
				}
				else {
					arg_9_interpolationFunc__ = global::evtero.ext.utils.ProgressAnimator_animateFrom_55__Fun.__hx_current;
				}
				// No time function and no onDone are passed; reaching the target is detected
				// inside the step callback instead.
				__temp_this11.interpolation<double>(arg_1_time__, ((double) (arg_3_from__) ), ((double) (arg_5_to) ), arg_7_action__, arg_9_interpolationFunc__, default(global::haxe.lang.Function), default(global::haxe.lang.Function));
			}
			else {
				// valueChangedAction is called without a null check, so it must be set for
				// non-increasing targets.
				this._valueChangedAction.__hx_invoke1_o(((double) (to) ), ((object) (global::haxe.lang.Runtime.undefined) ));
				if (this._onEnd != null) {
					this._onEnd.__hx_invoke0_o();
				}
			}
			// This is recorded immediately, before any animated step runs.
			this._lastValue = to;
		}
		
		
		/// <summary>
		/// Stops the current animator but keeps the reference; animateFrom disposes it again before
		/// replacing it.
		/// </summary>
		public virtual void Dispose() {
			if (this._animator != null) {
				this._animator.Dispose();
			}
		}
		
		
		/// <summary>
		/// Numeric writes by hash reach only _lastValue; other hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			if (hash == 1510484220) {
				this._lastValue = ((double) (value) );
				return value;
			}
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Dynamic field writes: each case key selects one stored field and assigns the cast value,
		/// and unknown keys fall through to the base implementation.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1351119558:
				{
					this._animator = ((global::evtero.ext.utils.Animator) (value) );
					return value;
				}
				
				
				case 1510484220:
				{
					this._lastValue = ((double) (global::haxe.lang.Runtime.toDouble(((object) (value) ))) );
					return value;
				}
				
				
				case 776724285:
				{
					this._onEnd = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1409379396:
				{
					this._onStart = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1253134776:
				{
					this._valueChangedAction = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 3754187:
				{
					this._framePulse = ((global::Evtero.IFramePulse) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method names return a Closure bound to this instance, while field names return the
		/// stored value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 1289818283:
				{
					return new global::haxe.lang.Closure(this, "animateFrom", 1289818283);
				}
				
				
				case 2051857057:
				{
					return new global::haxe.lang.Closure(this, "animate", 2051857057);
				}
				
				
				case 1351119558:
				{
					return this._animator;
				}
				
				
				case 1510484220:
				{
					return ((double) (this._lastValue) );
				}
				
				
				case 776724285:
				{
					return this._onEnd;
				}
				
				
				case 1409379396:
				{
					return this._onStart;
				}
				
				
				case 1253134776:
				{
					return this._valueChangedAction;
				}
				
				
				case 3754187:
				{
					return this._framePulse;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			if (hash == 1510484220) {
				return ((double) (this._lastValue) );
			}
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 1289818283:
				{
					this.animateFrom(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]), global::haxe.lang.Runtime.toDouble(dynargs[2]));
					break;
				}
				
				
				case 2051857057:
				{
					this.animate(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names to the list before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_animator");
			baseArr.push("_lastValue");
			baseArr.push("_onEnd");
			baseArr.push("_onStart");
			baseArr.push("_valueChangedAction");
			baseArr.push("_framePulse");
			base.__hx_getFields(baseArr);
		}
		
		
		public global::Evtero.IFramePulse _framePulse;
		
		public global::haxe.lang.Function _valueChangedAction;
		
		public global::haxe.lang.Function _onStart;
		
		public global::haxe.lang.Function _onEnd;
		
		/// <summary>
		/// The target of the last call, used as the start point by animate.
		/// </summary>
		public double _lastValue;
		
		/// <summary>
		/// Null until the first increasing animateFrom call, and replaced on each later one.
		/// </summary>
		public global::evtero.ext.utils.Animator _animator;
		
	}
}
