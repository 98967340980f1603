/*
 * Fits linearInterpolation's per-value callback into Action<double>. Each value is passed on in
 * the float slot with an undefined object slot, so numbers are not boxed.
 */
using System;

namespace evtero.ext.utils
{
	public class Animator_linearInterpolation_27__Fun : global::haxe.lang.Function
	{
		public Animator_linearInterpolation_27__Fun(global::haxe.lang.Function actionWrapper) : base(1, 0)
		{
			this.actionWrapper = actionWrapper;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			double param1 = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1));
			this.Delegate(param1);
			return null;
		}
		
		
		public void Delegate(double param1) {
			this.actionWrapper.__hx_invoke1_o(((double) (param1) ), ((object) (global::haxe.lang.Runtime.undefined) ));
		}
		
		
		public global::haxe.lang.Function actionWrapper;
		
	}
}
