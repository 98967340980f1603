/*
 * Turns the lobby result into the table to join for one game mode at a given minimum buy-in. With
 * index 0, the LobbyDTO in params[0] supplies the rooms. getTableForJoinByMinBuyIn picks among
 * them through a TableSelectionFilter.ByTableGameMode built from gameMode. With any other index no
 * table is picked, and completion receives the default value. Failures of the request and
 * exceptions from setResult both reach onError1, the latter unwrapped from HaxeException.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The lobby came: the table of the game mode to join with the minimum buy-in is the result (none
	/// when the lobby could not be had).
	/// </summary>
	public class RootController_getTableWithMinBuyIn_33__Fun : global::haxe.lang.Function
	{
		public RootController_getTableWithMinBuyIn_33__Fun(double minBuyIn, string gameMode, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onError1, global::hxasync.TaskCompletionSource<global::lorvinor.data.dto.LobbyTableDTO> completion) : base(1, 0)
		{
			this.minBuyIn = minBuyIn;
			this.gameMode = gameMode;
			this.self = self;
			this.onError1 = onError1;
			this.completion = completion;
		}
		
		
		/// <summary>
		/// minBuyIn and gameMode are captured when the request starts and are read only here, after
		/// the lobby arrives.
		/// </summary>
		public double minBuyIn;
		
		public string gameMode;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onError1;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.data.dto.LobbyTableDTO> completion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError1.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = task.get_result().@value;
			global::lorvinor.data.dto.LobbyTableDTO table = default(global::lorvinor.data.dto.LobbyTableDTO);
			if (( result.index == 0 ))
			{
				// minBuyIn is passed to the strategy as given; this code neither checks nor rounds
				// it. The filter is built anew on each call.
				table = this.self._tableSelectionStrategy.getTableForJoinByMinBuyIn(this.minBuyIn, ((global::lorvinor.data.dto.LobbyDTO) (result.@params[0]) ).rooms, global::lorvinor.lobby.TableSelectionFilter.ByTableGameMode(this.gameMode));
			}
			
			try
			{
				// setResult is reached on both paths, so the outer task completes even when no
				// lobby came.
				this.completion.setResult(table);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.onError1.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
