/*
 * Forwards an error caught by handleAllPopupsComplete to setTCSResult. The error is taken from
 * whichever of the two argument slots carries it, so a plain number thrown as an error still
 * arrives.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// The catch of handleAllPopupsComplete: an error goes on to setTCSResult.
	/// </summary>
	public class BaseLobbyController_handleAllPopupsComplete_366__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_handleAllPopupsComplete_366__Fun(global::haxe.lang.Function setTCSResult) : base(1, 0)
		{
			this.setTCSResult = setTCSResult;
		}
		
		
		public global::haxe.lang.Function setTCSResult;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// A value passed as a number arrives in __fn_float1 with __fn_dyn1 set to undefined;
			// any other value arrives in __fn_dyn1, so a numeric error is boxed from the double.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.setTCSResult.__hx_invoke1_o(0.0, error);
			return null;
		}
		
	}
}
