namespace lorvinor.gametable
{
	/// <summary>
	/// Keeps the players that have an external id (social relations are asked for those only).
	/// </summary>
	public class GameTableController_onPlayersReceived_2295__Fun : global::haxe.lang.Function
	{
		public GameTableController_onPlayersReceived_2295__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			string externalId = global::haxe.lang.Runtime.toString(( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			return ((object) ( ! (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(externalId)) ) );
		}
		
	}
}
