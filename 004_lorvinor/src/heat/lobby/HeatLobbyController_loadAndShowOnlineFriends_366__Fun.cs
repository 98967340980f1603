/*
 * Passes an error caught while loadAndShowOnlineFriends runs on to handleError, which it is given
 * once at construction.
 */
namespace heat.lobby
{
	/// <summary>
	/// The catch of loadAndShowOnlineFriends: an error goes on to handleError.
	/// </summary>
	public class HeatLobbyController_loadAndShowOnlineFriends_366__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_loadAndShowOnlineFriends_366__Fun(global::haxe.lang.Function handleError) : base(1, 0)
		{
			this.handleError = handleError;
		}
		
		
		public global::haxe.lang.Function handleError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The dynamic argument carries the error; it is swapped for the boxed float argument
			// only when it is Runtime.undefined.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.handleError.__hx_invoke1_o(0.0, error);
			return null;
		}
		
	}
}
