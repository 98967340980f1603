/*
 * Unpacks from, to and progress for the linear interpolation function and passes all three on as
 * numbers through the number-returning invoke. Progress is first narrowed to float, so a double
 * such as 0.1 reaches intFunc as the nearest float value.
 */
namespace evtero.ext.utils
{
	public class Animator_linearInterpolation_27__Fun_2 : global::haxe.lang.Function
	{
		public Animator_linearInterpolation_27__Fun_2(global::haxe.lang.Function intFunc) : base(3, 1)
		{
			this.intFunc = intFunc;
		}
		
		
		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			float progress = ((__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? ((float) (__fn_float3) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) ));
			double to = ((__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2));
			double from = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1));
			// All three values travel in float slots with undefined object slots, which tells the
			// callee to read the numbers.
			return ((double) (((double) (this.intFunc.__hx_invoke3_f(from, global::haxe.lang.Runtime.undefined, to, global::haxe.lang.Runtime.undefined, ((double) (progress) ), global::haxe.lang.Runtime.undefined)) )) );
		}
		
		
		public global::haxe.lang.Function intFunc;
		
	}
}
