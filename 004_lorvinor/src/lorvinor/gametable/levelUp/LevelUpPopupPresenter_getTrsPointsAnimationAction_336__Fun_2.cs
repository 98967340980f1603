/*
 * Three-argument wrapper with the conversion written inline. Two ints and a float are read from
 * their boxed or double slots, passed to intFunc, and the returned double is truncated to an int
 * before being handed back.
 */
using haxe.lang;

namespace lorvinor.gametable.levelUp
{
	public class LevelUpPopupPresenter_getTrsPointsAnimationAction_336__Fun_2 : Function
	{
		public LevelUpPopupPresenter_getTrsPointsAnimationAction_336__Fun_2(global::haxe.lang.Function intFunc) : base(3, 1)
		{
			this.intFunc = intFunc;
		}
		
		
		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			// A Runtime.undefined value in a boxed slot means the argument travelled in the paired
			// double slot instead.
			float value3 = ( (__fn_dyn3 == Runtime.undefined) ? (((float) (__fn_float3))) : (((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)))) );
			int value2 = ( (__fn_dyn2 == Runtime.undefined) ? (((int) (__fn_float2))) : (global::haxe.lang.Runtime.toInt(__fn_dyn2)) );
			int value1 = ( (__fn_dyn1 == Runtime.undefined) ? (((int) (__fn_float1))) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			return ((int) (this.intFunc.__hx_invoke3_f(((double) (value1)), global::haxe.lang.Runtime.undefined, ((double) (value2)), global::haxe.lang.Runtime.undefined, ((double) (value3)), global::haxe.lang.Runtime.undefined)) );
		}
		
		
		public global::haxe.lang.Function intFunc;
		
	}
}
