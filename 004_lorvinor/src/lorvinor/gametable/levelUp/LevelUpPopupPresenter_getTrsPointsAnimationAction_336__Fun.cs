/*
 * Adapts a one-argument callback so that it is always called with an int. The argument, whether it
 * arrives boxed or as a double, is converted to an int and passed on to actionWrapper, and the
 * callback's result is discarded.
 */
using System;

using haxe.lang;

namespace lorvinor.gametable.levelUp
{
	public class LevelUpPopupPresenter_getTrsPointsAnimationAction_336__Fun : Function
	{
		public LevelUpPopupPresenter_getTrsPointsAnimationAction_336__Fun(global::haxe.lang.Function actionWrapper) : base(1, 0)
		{
			this.actionWrapper = actionWrapper;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			int value1 = ( (__fn_dyn1 == Runtime.undefined) ? (((int) (__fn_float1))) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			this.Delegate(value1);
			return default(object);
		}
		
		
		public void Delegate(int param1)
		{
			this.actionWrapper.__hx_invoke1_o(((double) (param1)), global::haxe.lang.Runtime.undefined);
		}
		
		
		public global::haxe.lang.Function actionWrapper;
		
	}
}
