/*
 * Runs one interpolation at a time on a frame-pulse-driven ActionActivator. Each call builds a new
 * InterpolateIntervalAction and wraps the caller's haxe.lang.Function callbacks into typed
 * delegates through a chain of adapter functions. It optionally adds a time function, assigns the
 * action to the shared activator, and starts it. Dispose stops the activator.
 */
using System;

namespace evtero.ext.utils
{
	public class Animator : global::System.IDisposable
	{
		public Animator(global::Evtero.IFramePulse pulser) : base()
		{
			// The activator starts with no action; each interpolation call assigns one before
			// calling Start.
			this._activator = new global::Evtero.Actions.ActionActivator(pulser, default(global::Evtero.Actions.AbstractAction));
		}
		
		
		/// <summary>
		/// Interpolates a double from from to to over time using the stock linear function. action
		/// receives every interpolated value, and a non-null timeFunc remaps the time fraction.
		/// </summary>
		public virtual void linearInterpolation(double time, double from, double to, global::haxe.lang.Function action, global::haxe.lang.Function timeFunc) {
			global::Evtero.Actions.Interval.InterpolateIntervalAction<double> action1 = new global::Evtero.Actions.Interval.InterpolateIntervalAction<double>();
			global::evtero.ext.utils.Animator_linearInterpolation_27__Fun_3 intFunc;
			// The linear function captures no state, so one instance is created on first use and
			// then reused from the static field.
			if (global::evtero.ext.utils.Animator_linearInterpolation_27__Fun_3.__hx_current == null) {
				intFunc = new global::evtero.ext.utils.Animator_linearInterpolation_27__Fun_3();
				global::evtero.ext.utils.Animator_linearInterpolation_27__Fun_3.__hx_current = intFunc;
			}
			else {
				intFunc = global::evtero.ext.utils.Animator_linearInterpolation_27__Fun_3.__hx_current;
			}
			// Two adapter chains are built. The interpolation function goes through _Fun_2 into
			// _Fun_0, whose Delegate fits Func<double,double,float,double>. The per-value callback
			// goes through _Fun_1 into _Fun, whose Delegate fits Action<double>.
			global::haxe.lang.Function intFuncWrapper = intFunc;
			global::haxe.lang.Function action2 = action;
			global::haxe.lang.Function actionWrapper = new global::evtero.ext.utils.Animator_linearInterpolation_27__Fun_2(intFuncWrapper);
			global::haxe.lang.Function action4 = new global::evtero.ext.utils.Animator_linearInterpolation_27__Fun_1(action2);
			global::evtero.ext.utils.Animator_linearInterpolation_27__Fun_0 arg_5_intFunc__ = new global::evtero.ext.utils.Animator_linearInterpolation_27__Fun_0(actionWrapper);
			global::evtero.ext.utils.Animator_linearInterpolation_27__Fun arg_7_action1__ = new global::evtero.ext.utils.Animator_linearInterpolation_27__Fun(action4);
			// The duration is narrowed to float here, so very precise time values lose precision.
			global::Evtero.Actions.Interval.InterpolateIntervalAction<double> outTemp = action1.WithParameters(((float) (time) ), ((double) (from) ), ((double) (to) ), new global::System.Func<double, double, float, double>(arg_5_intFunc__.Delegate), new global::System.Action<double>(arg_7_action1__.Delegate));
			// If timeFunc is null, no time function is set and the action keeps its default
			// timing.
			if (timeFunc != default(global::haxe.lang.Function) ) {
				global::haxe.lang.Function func = timeFunc;
				global::haxe.lang.Function withTimeFunctionWrapper = new global::evtero.ext.utils.Animator_linearInterpolation_29__Fun_0(func);
				global::evtero.ext.utils.Animator_linearInterpolation_29__Fun arg_11_withTimeFunctionWrapper__ = new global::evtero.ext.utils.Animator_linearInterpolation_29__Fun(withTimeFunctionWrapper);
				outTemp.WithTimeFunction(new global::System.Func<float, float>(arg_11_withTimeFunctionWrapper__.Delegate));
			}
			global::Evtero.Actions.ActionActivator tmp = this._activator;
			// This overwrites whatever action the activator held from an earlier call on this
			// Animator.
			tmp.Action = ((global::Evtero.Actions.AbstractAction) (outTemp) );
			global::Evtero.Actions.ActionActivator tmp1 = this._activator;
			tmp1.Start();
		}
		
		
		/// <summary>
		/// Generic form of linearInterpolation. The caller supplies the interpolation function for
		/// T, and onDone is attached to the action's Done event.
		/// </summary>
		public virtual void interpolation<T>(double time, T from, T to, global::haxe.lang.Function action, global::haxe.lang.Function interpolationFunc, global::haxe.lang.Function timeFunc, global::haxe.lang.Function onDone) {
			global::Evtero.Actions.Interval.InterpolateIntervalAction<T> action1 = new global::Evtero.Actions.Interval.InterpolateIntervalAction<T>();
			global::haxe.lang.Function intFunc = interpolationFunc;
			global::haxe.lang.Function action2 = action;
			global::haxe.lang.Function intFuncWrapper = new global::evtero.ext.utils.Animator_interpolation_64__Fun_2<T>(intFunc);
			global::haxe.lang.Function actionWrapper = new global::evtero.ext.utils.Animator_interpolation_64__Fun_1<T>(action2);
			global::evtero.ext.utils.Animator_interpolation_64__Fun_0<T> arg_5_intFunc__ = new global::evtero.ext.utils.Animator_interpolation_64__Fun_0<T>(intFuncWrapper);
			global::evtero.ext.utils.Animator_interpolation_64__Fun<T> arg_7_action1__ = new global::evtero.ext.utils.Animator_interpolation_64__Fun<T>(actionWrapper);
			// from and to go through genericCast so that boxed values of T reach WithParameters as
			// T.
			global::Evtero.Actions.Interval.InterpolateIntervalAction<T> outTemp = action1.WithParameters(((float) (time) ), ((T) (global::haxe.lang.Runtime.genericCast<T>(((object) (from) ))) ), ((T) (global::haxe.lang.Runtime.genericCast<T>(((object) (to) ))) ), new global::System.Func<T, T, float, T>(arg_5_intFunc__.Delegate), new global::System.Action<T>(arg_7_action1__.Delegate));
			if (timeFunc != default(global::haxe.lang.Function) ) {
				global::haxe.lang.Function func = timeFunc;
				global::haxe.lang.Function withTimeFunctionWrapper = new global::evtero.ext.utils.Animator_interpolation_66__Fun_0(func);
				global::evtero.ext.utils.Animator_interpolation_66__Fun arg_11_withTimeFunctionWrapper__ = new global::evtero.ext.utils.Animator_interpolation_66__Fun(withTimeFunctionWrapper);
				outTemp.WithTimeFunction(new global::System.Func<float, float>(arg_11_withTimeFunctionWrapper__.Delegate));
			}
			global::Evtero.Actions.AbstractAction tmp = outTemp;
			global::Evtero.Actions.AbstractAction tmp1 = tmp;
			// The Done wrapper checks onDone for null itself, so passing null here is allowed.
			tmp1.Done += new global::System.Action(new global::evtero.ext.utils.Animator_interpolation_68__Fun(onDone).Delegate);
			global::Evtero.Actions.ActionActivator tmp2 = this._activator;
			tmp2.Action = ((global::Evtero.Actions.AbstractAction) (outTemp) );
			global::Evtero.Actions.ActionActivator tmp3 = this._activator;
			tmp3.Start();
		}
		
		
		public virtual void Dispose() {
			global::Evtero.Actions.ActionActivator tmp = this._activator;
			// Stops the shared activator; the activator reference itself is kept.
			tmp.Stop();
		}
		
		
		public global::Evtero.Actions.ActionActivator _activator;
		
	}
}
