/*
 * Forwards a single argument to action after converting it to an int. The value comes from the
 * boxed slot unless that slot holds Runtime.undefined, and whatever action returns is discarded.
 */
using haxe.lang;

namespace lorvinor.gametable.levelUp
{
	public class LevelUpPopupPresenter_getTrsPointsAnimationAction_336__Fun_1 : Function
	{
		public LevelUpPopupPresenter_getTrsPointsAnimationAction_336__Fun_1(global::haxe.lang.Function action) : base(1, 0)
		{
			this.action = action;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			int value1 = ( (__fn_dyn1 == Runtime.undefined) ? (((int) (__fn_float1))) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			this.action.__hx_invoke1_o(((double) (value1)), global::haxe.lang.Runtime.undefined);
			return default(object);
		}
		
		
		public global::haxe.lang.Function action;
		
	}
}
