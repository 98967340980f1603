/*
 * Runs when the table controller for a continued game has been created. It sets the controller up
 * with the stored round and feeds it the chat history when there is any. Only then does it set the
 * controller on completion. A failed or cancelled creation goes to showGameTableCatch. An
 * exception thrown while completing also goes there, unwrapped from HaxeException first.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The table controller is built: it is set up with the game's current round and gets the chat so
	/// far.
	/// </summary>
	public class RootController_createGameTableControllerForContinueGame_33__Fun : global::haxe.lang.Function
	{
		public RootController_createGameTableControllerForContinueGame_33__Fun(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::lorvinor.data.dto.GetChatResponseDTO chatData, global::haxe.lang.Function showGameTableCatch, global::hxasync.TaskCompletionSource<global::lorvinor.gametable.IGameTableController> completion) : base(1, 0)
		{
			this.pokerRoundInfo = pokerRoundInfo;
			this.chatData = chatData;
			this.showGameTableCatch = showGameTableCatch;
			this.completion = completion;
		}
		
		
		/// <summary>
		/// pokerRoundInfo and chatData are captured when the build starts and are read only here,
		/// after the controller exists.
		/// </summary>
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo;
		
		public global::lorvinor.data.dto.GetChatResponseDTO chatData;
		
		public global::haxe.lang.Function showGameTableCatch;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.gametable.IGameTableController> completion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.gametable.IGameTableController> task = ((global::hxasync.Task<global::lorvinor.gametable.IGameTableController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.showGameTableCatch.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.gametable.IGameTableController gameController = task.get_result().@value;
			// setup comes before updateChatMap, so the chat reaches a controller that already
			// holds the round.
			gameController.setup(this.pokerRoundInfo);
			// When chatData is null, updateChatMap is not called at all.
			if (( this.chatData != null ))
			{
				gameController.updateChatMap(this.chatData);
			}
			
			try
			{
				// Completion comes last, so awaiting code gets a controller that is already set
				// up.
				this.completion.setResult(gameController);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.showGameTableCatch.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
