/*
 * Supplies the Func<double,double,float,double> for linearInterpolation. Delegate calls
 * intFuncWrapper through the number-returning invoke, with from, to and progress all in float
 * slots and undefined object slots, so the numbers are never boxed.
 */
using System;

namespace evtero.ext.utils
{
	public class Animator_linearInterpolation_27__Fun_0 : global::haxe.lang.Function
	{
		public Animator_linearInterpolation_27__Fun_0(global::haxe.lang.Function intFuncWrapper) : base(3, 1)
		{
			this.intFuncWrapper = intFuncWrapper;
		}
		
		
		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			// Progress is narrowed to float, while from and to stay double.
			float param3 = ((__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? ((float) (__fn_float3) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) ));
			double param2 = ((__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2));
			double param1 = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1));
			return ((double) (this.Delegate(param1, param2, param3)) );
		}
		
		
		public double Delegate(double param1, double param2, float param3) {
			// Progress is widened from float to double only to fit the dynamic float slot, so it
			// keeps float precision.
			return ((double) (((double) (this.intFuncWrapper.__hx_invoke3_f(param1, global::haxe.lang.Runtime.undefined, param2, global::haxe.lang.Runtime.undefined, ((double) (param3) ), global::haxe.lang.Runtime.undefined)) )) );
		}
		
		
		public global::haxe.lang.Function intFuncWrapper;
		
	}
}
