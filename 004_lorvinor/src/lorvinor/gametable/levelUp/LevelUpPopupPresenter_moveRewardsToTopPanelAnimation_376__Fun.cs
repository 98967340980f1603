/*
 * Easing curve that returns the cube of its third argument and ignores the first two.
 */
using haxe.lang;

namespace lorvinor.gametable.levelUp
{
	public class LevelUpPopupPresenter_moveRewardsToTopPanelAnimation_376__Fun : Function
	{
		public LevelUpPopupPresenter_moveRewardsToTopPanelAnimation_376__Fun() : base(3, 1)
		{
			
		}
		
		
		public static LevelUpPopupPresenter_moveRewardsToTopPanelAnimation_376__Fun __hx_current;
		
		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			double f = ( (__fn_dyn3 == Runtime.undefined) ? (__fn_float3) : ((double) (global::haxe.lang.Runtime.toDouble(__fn_dyn3))) );
			double wrapper = ( (__fn_dyn2 == Runtime.undefined) ? (__fn_float2) : ((double) (global::haxe.lang.Runtime.toDouble(__fn_dyn2))) );
			double t = ( (__fn_dyn1 == Runtime.undefined) ? (__fn_float1) : ((double) (global::haxe.lang.Runtime.toDouble(__fn_dyn1))) );
			// Cubing gives 0.5 → 0.125 and 1 → 1, so values from 0 to 1 start slowly and speed up
			// toward the end.
			return f * f * f;
		}
		
	}
}
