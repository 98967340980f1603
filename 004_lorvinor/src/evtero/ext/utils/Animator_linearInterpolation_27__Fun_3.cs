/*
 * Computes linear interpolation for linearInterpolation by calling
 * MathHelper.LinearFloatInterpolationDelegate. Because it holds no state, one instance is shared
 * through __hx_current.
 */
namespace evtero.ext.utils
{
	public class Animator_linearInterpolation_27__Fun_3 : global::haxe.lang.Function
	{
		public Animator_linearInterpolation_27__Fun_3() : base(3, 1)
		{
		}
		
		
		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			double t = ((__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? ((double) (__fn_float3) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn3));
			double to = ((__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2));
			double from = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1));
			// from, to and t are all narrowed to float, so results have float precision even
			// though the signature uses double.
			return ((double) (global::Evtero.Utils.MathHelper.LinearFloatInterpolationDelegate(((float) (from) ), ((float) (to) ), ((float) (t) ))) );
		}
		
		/// <summary>
		/// Set by Animator.linearInterpolation on first use and reused after that.
		/// </summary>
		public static global::evtero.ext.utils.Animator_linearInterpolation_27__Fun_3 __hx_current;
		
	}
}
