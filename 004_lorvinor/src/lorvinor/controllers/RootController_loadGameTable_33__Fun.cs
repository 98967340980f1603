/*
 * Continuation of loadGameTable that gets the registration task for the captured tableId. A failed
 * or cancelled task goes to handleError. A result with pokerRoundInfo counts as a seat; anything
 * else counts as a refusal. This step sets no completion of its own.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The registration ended: on a seat the table is kept as the last played, the lobby goes and the
	/// table opens; a refused registration is told over the lobby.
	/// </summary>
	public class RootController_loadGameTable_33__Fun : global::haxe.lang.Function
	{
		public RootController_loadGameTable_33__Fun(double tableId, global::lorvinor.controllers.lobby.BaseLobbyController lobbyController, global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleError) : base(1, 0)
		{
			this.tableId = tableId;
			this.lobbyController = lobbyController;
			this.self = self;
			this.handleError = handleError;
		}
		
		
		/// <summary>
		/// The captured table id. It is saved as the last played table and used to open the table,
		/// in place of an id read from the result.
		/// </summary>
		public double tableId;
		
		public global::lorvinor.controllers.lobby.BaseLobbyController lobbyController;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.RegisterGameResult> task = ((global::hxasync.Task<global::lorvinor.controllers.RegisterGameResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.controllers.RegisterGameResult result = task.get_result().@value;
			if (( result.pokerRoundInfo != null ))
			{
				// The id is saved before the lobby goes, and only on a seat. A refused
				// registration leaves the last played table as it was.
				this.self.saveLastPlayedTableId(this.tableId);
				this.self.removeController(this.lobbyController);
				this.lobbyController.Dispose();
				this.self.showGameTable(this.tableId, result.pokerRoundInfo);
			}
			else
			{
				// Unlike the join path, this one passes REGISTER_GAME_ERROR and the general game
				// request message, and keeps the lobby.
				this.self.proceedRegisterOrJoinTableError(result.error, "REGISTER_GAME_ERROR", this.lobbyController, global::lorvinor.text.generated.LocalizedText_en.gameRequestGeneralErrorMessage);
			}
			
			return null;
		}
		
	}
}
