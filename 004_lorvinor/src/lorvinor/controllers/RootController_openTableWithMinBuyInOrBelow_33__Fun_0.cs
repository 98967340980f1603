/*
 * Handles the outcome of registerGame for the table chosen in openTableWithMinBuyInOrBelow. A
 * faulted or cancelled task goes to onError1. A result that carries pokerRoundInfo saves the table
 * id and shows the game table. Any other result goes to proceedRegisterOrJoinTableError.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The registration ended: on a seat the table is kept as the last played and opens; a refused
	/// registration is told and the lobby follows.
	/// </summary>
	public class RootController_openTableWithMinBuyInOrBelow_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_openTableWithMinBuyInOrBelow_33__Fun_0(global::lorvinor.data.dto.LobbyTableDTO table, string caller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onError1) : base(1, 0)
		{
			this.table = table;
			this.caller = caller;
			this.self = self;
			this.onError1 = onError1;
		}
		
		
		public global::lorvinor.data.dto.LobbyTableDTO table;
		
		public string caller;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onError1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.RegisterGameResult> task = ((global::hxasync.Task<global::lorvinor.controllers.RegisterGameResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError1.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.controllers.RegisterGameResult result = task.get_result().@value;
			// Success is judged only by pokerRoundInfo being non-null.
			if (( result.pokerRoundInfo != null ))
			{
				// The id comes from the table picked in the previous step and is saved before the
				// table is shown.
				this.self.saveLastPlayedTableId(this.table.id);
				this.self.showGameTable(this.table.id, result.pokerRoundInfo);
			}
			else
			{
				// No lobby controller is passed (default). The call also passes the
				// REGISTER_GAME_ERROR tracking type and the English general request error text,
				// together with result.error.
				this.self.proceedRegisterOrJoinTableError(result.error, "REGISTER_GAME_ERROR", default(global::lorvinor.controllers.lobby.BaseLobbyController), global::lorvinor.text.generated.LocalizedText_en.gameRequestGeneralErrorMessage);
			}
			
			return null;
		}
		
	}
}
