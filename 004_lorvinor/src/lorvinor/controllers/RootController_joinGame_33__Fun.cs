/*
 * Continuation of joinGame that gets the finished join task and acts on its result. A failed or
 * cancelled task goes straight to handleError. A result that carries pokerRoundInfo counts as a
 * seat; any other result counts as a refusal. The constructor sets the fields once, and only the
 * invoke method reads them.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The join ended: on a seat the lobby goes and the game's table opens; a refused join is told over
	/// the lobby.
	/// </summary>
	public class RootController_joinGame_33__Fun : global::haxe.lang.Function
	{
		public RootController_joinGame_33__Fun(global::lorvinor.controllers.lobby.BaseLobbyController lobbyController, global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleError) : base(1, 0)
		{
			this.lobbyController = lobbyController;
			this.self = self;
			this.handleError = handleError;
		}
		
		
		public global::lorvinor.controllers.lobby.BaseLobbyController lobbyController;
		
		public global::lorvinor.controllers.RootController self;
		
		/// <summary>
		/// Gets the task's error when the join fails or is cancelled. A refused join does not reach
		/// it.
		/// </summary>
		public global::haxe.lang.Function handleError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task comes in as the dynamic argument. The float is boxed instead only when that
			// argument is the runtime's undefined marker.
			global::hxasync.Task<global::lorvinor.controllers.JoinGameResult> task = ((global::hxasync.Task<global::lorvinor.controllers.JoinGameResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.controllers.JoinGameResult result = task.get_result().@value;
			if (( result.pokerRoundInfo != null ))
			{
				this.self.removeController(this.lobbyController);
				this.lobbyController.Dispose();
				// The table is opened with the round info's GameId, because this path has no table
				// id of its own.
				this.self.showGameTable(result.pokerRoundInfo.GameId, result.pokerRoundInfo);
			}
			else
			{
				// A refusal keeps the lobby and passes it in, together with JOIN_GAME_ERROR and
				// the join-by-game-id message.
				this.self.proceedRegisterOrJoinTableError(result.error, "JOIN_GAME_ERROR", this.lobbyController, global::lorvinor.text.generated.LocalizedText_en.errorOnJoinTableByGameId);
			}
			
			return null;
		}
		
	}
}
