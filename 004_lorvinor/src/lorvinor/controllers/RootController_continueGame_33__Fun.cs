/*
 * Runs when the continue-game request answers and decides where the player goes next. A faulted or
 * cancelled task sends its error to handleErrorOnLogin. A result with no pokerRoundInfo starts the
 * lobby. Otherwise setup progress is set, and a table controller is built from the round and the
 * chat. That task then continues in RootController_continueGame_33__Fun_0, with
 * RootController_continueGame_39__Fun_2 chained after it.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The game the player was in answered: its table is made from the current round; a game that is
	/// over sends the player to the lobby.
	/// </summary>
	public class RootController_continueGame_33__Fun : global::haxe.lang.Function
	{
		public RootController_continueGame_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnLogin) : base(1, 0)
		{
			this.self = self;
			this.handleErrorOnLogin = handleErrorOnLogin;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnLogin;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.ContinueGameResult> task = ((global::hxasync.Task<global::lorvinor.controllers.ContinueGameResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.controllers.ContinueGameResult result = task.get_result().@value;
			// A null round leaves nothing to rejoin, so the lobby starts and no table is built.
			if (( result.pokerRoundInfo == null ))
			{
				this.self.startLobby();
				return null;
			}
			
			// Progress is set to 0.5 before the table controller is requested.
			this.self.setPreloaderGameSetupProgress(0.5);
			global::hxasync.Task<global::lorvinor.gametable.IGameTableController> awaiter = this.self.createGameTableControllerForContinueGame(result.pokerRoundInfo, result.chat).getAwaiter();
			// Each continueWith returns a new task, so the second continuation runs after the
			// first. Both continuations share handleErrorOnLogin.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.gametable.IGameTableController>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_continueGame_33__Fun_0(this.self, this.handleErrorOnLogin), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_continueGame_39__Fun_2(this.handleErrorOnLogin), null, null);
			return null;
		}
		
	}
}
