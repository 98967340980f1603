namespace heat.lobby
{
	/// <summary>
	/// The id of a lobby table. It holds no state, so one instance is shared.
	/// </summary>
	public class HeatLobbyController_getAvailableTables_795__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_getAvailableTables_795__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.data.dto.LobbyTableDTO table = ((global::lorvinor.data.dto.LobbyTableDTO) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			return table.id;
		}
		
		
		public static HeatLobbyController_getAvailableTables_795__Fun __hx_current;
		
	}
}
