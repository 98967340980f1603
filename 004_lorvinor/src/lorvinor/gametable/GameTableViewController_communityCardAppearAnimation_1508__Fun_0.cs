/*
 * Holds no state of its own. Every call unpacks from, to and progress from the slot pairs and
 * returns the sinusoidal result for them.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Three-argument curve (from, to, progress) that the flop cards slide along:
	/// PFMathHelper.sinusoidalInterpolation.
	/// </summary>
	public class GameTableViewController_communityCardAppearAnimation_1508__Fun_0 : global::haxe.lang.Function
	{
		public GameTableViewController_communityCardAppearAnimation_1508__Fun_0() : base(3, 0)
		{
		}
		
		
		public static global::lorvinor.gametable.GameTableViewController_communityCardAppearAnimation_1508__Fun_0 __hx_current;
		
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			float progress = ( (( __fn_dyn3 == global::haxe.lang.Runtime.undefined )) ? (((float) (__fn_float3) )) : (((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) )) );
			global::Evtero.Vector2D to = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Vector2D) (((object) (__fn_float2) )) )) : (((global::Evtero.Vector2D) (__fn_dyn2) )) );
			// A vector can only come from the object slot; the double-slot branch boxes a number
			// and casts it to Vector2D.
			global::Evtero.Vector2D from = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Vector2D) (((object) (__fn_float1) )) )) : (((global::Evtero.Vector2D) (__fn_dyn1) )) );
			return global::lorvinor.utils.PFMathHelper.sinusoidalInterpolation(from, to, progress);
		}
		
		
	}
}
