/*
 * Wraps a function that takes two ints and a float and returns an int. Each argument is taken from
 * its boxed slot, or from its double slot when the boxed slot holds Runtime.undefined, converted,
 * and passed to intFuncWrapper; the result is truncated to an int.
 */
using System;

using haxe.lang;

namespace lorvinor.gametable.levelUp
{
	public class LevelUpPopupPresenter_getTrsPointsAnimationAction_336__Fun_0 : Function
	{
		public LevelUpPopupPresenter_getTrsPointsAnimationAction_336__Fun_0(global::haxe.lang.Function intFuncWrapper) : base(3, 1)
		{
			this.intFuncWrapper = intFuncWrapper;
		}
		
		
		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			float value3 = ( (__fn_dyn3 == Runtime.undefined) ? (((float) (__fn_float3))) : (((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)))) );
			int value2 = ( (__fn_dyn2 == Runtime.undefined) ? (((int) (__fn_float2))) : (global::haxe.lang.Runtime.toInt(__fn_dyn2)) );
			int value1 = ( (__fn_dyn1 == Runtime.undefined) ? (((int) (__fn_float1))) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			// The int cast truncates toward zero, so a wrapped result of 7.9 comes back as 7 and
			// -2.5 as -2.
			return ((int) (this.Delegate(value1, value2, value3)) );
		}
		
		
		public int Delegate(int param1, int param2, float param3)
		{
			return ((int) (this.intFuncWrapper.__hx_invoke3_f(((double) (param1)), global::haxe.lang.Runtime.undefined, ((double) (param2)), global::haxe.lang.Runtime.undefined, ((double) (param3)), global::haxe.lang.Runtime.undefined)) );
		}
		
		
		public global::haxe.lang.Function intFuncWrapper;
		
	}
}
