/*
 * Forwards any error it receives to the captured ___error function without changing it. The error
 * is taken from the double slot when the object slot holds Runtime.undefined.
 */
namespace lorvinor.leagueservice
{
	/// <summary>
	/// The catch of getLobbyInternal: an error goes to its end.
	/// </summary>
	public class LeagueServiceCommunicator_getLobbyInternal_366__Fun_0 : global::haxe.lang.Function
	{
		public LeagueServiceCommunicator_getLobbyInternal_366__Fun_0(global::haxe.lang.Function ___error) : base(1, 0)
		{
			this.___error = ___error;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.___error.__hx_invoke1_o(0.0, error);
			return null;
		}
		
		
		public global::haxe.lang.Function ___error;
		
	}
}
