/*
 * Wraps onFinallyCallback and passes it the one argument it receives, the error, then returns
 * null.
 */
namespace heat.megabonus.gameTable
{
	/// <summary>
	/// The catch of increaseMegabonusMissionProgress: an error goes to its end.
	/// </summary>
	public class MegabonusTableIndicatorPresenter_increaseMegabonusMissionProgress_366__Fun : global::haxe.lang.Function
	{
		public MegabonusTableIndicatorPresenter_increaseMegabonusMissionProgress_366__Fun(global::haxe.lang.Function onFinallyCallback) : base(1, 0)
		{
			this.onFinallyCallback = onFinallyCallback;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// An undefined dynamic argument means the value arrived in the float slot, so the
			// float is boxed and passed on instead.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.onFinallyCallback.__hx_invoke1_o(0.0, error);
			return null;
		}
		
		
		public global::haxe.lang.Function onFinallyCallback;
		
	}
}
