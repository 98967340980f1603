/*
 * Performs linear interpolation between from and to at fraction t for ProgressAnimator, using
 * MathHelper.LinearFloatInterpolationDelegate. All three values are narrowed to float first, so
 * results have float precision. It holds no state, and one instance is shared through
 * __hx_current.
 */
namespace evtero.ext.utils
{
	public class ProgressAnimator_animateFrom_55__Fun : global::haxe.lang.Function
	{
		public ProgressAnimator_animateFrom_55__Fun() : base(3, 1)
		{
		}
		
		
		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			double t = ((__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? ((double) (__fn_float3) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn3));
			double to = ((__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2));
			double from = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1));
			return ((double) (global::Evtero.Utils.MathHelper.LinearFloatInterpolationDelegate(((float) (from) ), ((float) (to) ), ((float) (t) ))) );
		}
		
		public static global::evtero.ext.utils.ProgressAnimator_animateFrom_55__Fun __hx_current;
		
	}
}
