/*
 * Interpolates between two ints. The third argument is narrowed to a float and passed, together
 * with the first two, to MathHelper.LinearIntInterpolationDelegate, and the result is cast back to
 * int.
 */
using haxe.lang;

namespace lorvinor.gametable.levelUp
{
	public class LevelUpPopupPresenter_getTrsPointsAnimationAction_337__Fun : Function
	{
		public LevelUpPopupPresenter_getTrsPointsAnimationAction_337__Fun() : base(3, 1)
		{
			
		}
		
		
		public static LevelUpPopupPresenter_getTrsPointsAnimationAction_337__Fun __hx_current;
		
		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			double point3 = ( (__fn_dyn3 == Runtime.undefined) ? (__fn_float3) : ((double) (global::haxe.lang.Runtime.toDouble(__fn_dyn3))) );
			int point2 = ( (__fn_dyn2 == Runtime.undefined) ? (((int) (__fn_float2))) : (global::haxe.lang.Runtime.toInt(__fn_dyn2)) );
			int point1 = ( (__fn_dyn1 == Runtime.undefined) ? (((int) (__fn_float1))) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			// point3 is narrowed from double to float for the call, so any precision beyond float
			// is lost before interpolation.
			return ((int) (global::Evtero.Utils.MathHelper.LinearIntInterpolationDelegate.Invoke(point1, point2, ((float) (point3)))) );
		}
		
	}
}
