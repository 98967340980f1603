/*
 * Exposes the interpolation time function as a Func<float,float> for WithTimeFunction. Delegate
 * calls withTimeFunctionWrapper through the number-returning invoke and narrows the answer to
 * float.
 */
using System;

namespace evtero.ext.utils
{
	public class Animator_interpolation_66__Fun : global::haxe.lang.Function
	{
		public Animator_interpolation_66__Fun(global::haxe.lang.Function withTimeFunctionWrapper) : base(1, 1)
		{
			this.withTimeFunctionWrapper = withTimeFunctionWrapper;
		}
		
		
		public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1) {
			float param1 = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((float) (__fn_float1) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn1)) ));
			// The float result is widened back to double because this is the number-returning
			// dynamic entry.
			return ((double) (((float) (this.Delegate(param1))) ));
		}
		
		
		public float Delegate(float param1) {
			return ((float) (((double) (this.withTimeFunctionWrapper.__hx_invoke1_f(((double) (param1) ), global::haxe.lang.Runtime.undefined))) ));
		}
		
		
		public global::haxe.lang.Function withTimeFunctionWrapper;
		
	}
}
