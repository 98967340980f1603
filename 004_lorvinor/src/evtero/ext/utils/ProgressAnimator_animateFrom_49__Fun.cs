/*
 * Handles each step of ProgressAnimator's animation. It adds the interpolated offset to the
 * captured start value, reports the sum through valueChangedAction, and calls onEnd once the sum
 * is within 1e-5 of the target. For example, with last 0.2 and to 0.7, an offset of 0.5 reports
 * 0.7 and triggers onEnd.
 */
using System;

namespace evtero.ext.utils
{
	public class ProgressAnimator_animateFrom_49__Fun : global::haxe.lang.Function
	{
		public ProgressAnimator_animateFrom_49__Fun(double to, double last, global::evtero.ext.utils.ProgressAnimator _gthis) : base(1, 0)
		{
			this.to = to;
			this.last = last;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			double value = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1));
			double newValue = ( this.last + value );
			this._gthis._valueChangedAction.__hx_invoke1_o(((double) (newValue) ), ((object) (global::haxe.lang.Runtime.undefined) ));
			// _onEnd is read from the owner when each step runs, not when the animation is
			// created. The tolerance absorbs float rounding from the float-based interpolation.
			if (( this._gthis._onEnd != null ) && ( global::System.Math.Abs(((double) (( newValue - this.to )) )) < 1E-05f )) {
				this._gthis._onEnd.__hx_invoke0_o();
			}
			return null;
		}
		
		
		public double to;
		
		public double last;
		
		public global::evtero.ext.utils.ProgressAnimator _gthis;
		
	}
}
