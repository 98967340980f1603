/*
 * Continuation on joinGameRequest's result. A JoinGameResult without pokerRoundInfo is treated as
 * a refused join and reported. Otherwise a table controller is built from pokerRoundInfo and
 * passed on to RootController_startGame_33__Fun_1. Failed or cancelled tasks go to
 * handleErrorOnLogin.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The join ended: on a seat the game's table is made; a refused join is told and the lobby
	/// follows.
	/// </summary>
	public class RootController_startGame_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_startGame_33__Fun_0(global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnLogin) : base(1, 0)
		{
			this.self = self;
			this.handleErrorOnLogin = handleErrorOnLogin;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnLogin;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.JoinGameResult> task = ((global::hxasync.Task<global::lorvinor.controllers.JoinGameResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.controllers.JoinGameResult result = task.get_result().@value;
			// A null pokerRoundInfo is the only test for failure; result.error is read only on
			// this path.
			if (( result.pokerRoundInfo == null ))
			{
				// The error is reported under the tag JOIN_GAME_ERROR with the
				// errorOnJoinTableByGameId text. No lobby controller is given, so
				// default(BaseLobbyController), which is null, is passed in its place.
				this.self.proceedRegisterOrJoinTableError(result.error, "JOIN_GAME_ERROR", default(global::lorvinor.controllers.lobby.BaseLobbyController), global::lorvinor.text.generated.LocalizedText_en.errorOnJoinTableByGameId);
				return null;
			}
			
			// Both new continuations carry the same handleErrorOnLogin, so failures at this step
			// reach the callback that earlier steps used.
			global::hxasync.Task<global::lorvinor.gametable.IGameTableController> awaiter = this.self.createGameTableController(result.pokerRoundInfo).getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.gametable.IGameTableController>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_startGame_33__Fun_1(this.self, this.handleErrorOnLogin), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_startGame_39__Fun_1(this.handleErrorOnLogin), null, null);
			return null;
		}
		
	}
}
