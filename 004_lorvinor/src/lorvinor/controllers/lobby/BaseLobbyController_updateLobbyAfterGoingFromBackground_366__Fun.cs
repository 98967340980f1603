/*
 * Passes the error it receives, unchanged, on to setdpc and returns null.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// The catch of updateLobbyAfterGoingFromBackground: an error goes on to setdpc.
	/// </summary>
	public class BaseLobbyController_updateLobbyAfterGoingFromBackground_366__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_updateLobbyAfterGoingFromBackground_366__Fun(global::haxe.lang.Function setdpc) : base(1, 0)
		{
			this.setdpc = setdpc;
		}
		
		
		public global::haxe.lang.Function setdpc;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The runtime's undefined marker in the object slot means the value came as a number
			// in the float slot, which is boxed instead.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.setdpc.__hx_invoke1_o(0.0, error);
			return null;
		}
		
	}
}
