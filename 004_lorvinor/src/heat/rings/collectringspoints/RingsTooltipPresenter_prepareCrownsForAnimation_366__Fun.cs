/*
 * Error handler for prepareCrownsForAnimation that forwards the caught value unchanged to complete
 * as its one argument; an undefined object slot falls back to the boxed float slot.
 */
namespace heat.rings.collectringspoints
{
	/// <summary>
	/// The catch of prepareCrownsForAnimation: an error goes to its end.
	/// </summary>
	public class RingsTooltipPresenter_prepareCrownsForAnimation_366__Fun : global::haxe.lang.Function
	{
		public RingsTooltipPresenter_prepareCrownsForAnimation_366__Fun(global::haxe.lang.Function complete) : base(1, 0)
		{
			this.complete = complete;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.complete.__hx_invoke1_o(0.0, error);
			return null;
		}
		
		
		public global::haxe.lang.Function complete;
		
	}
}
