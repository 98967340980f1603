/*
 * Last step of the load chain, run when the free-spins request completes. It runs the same fault,
 * staleness and result-index checks as the earlier steps. It then builds the start info from the
 * shared game id, the captured start payload and the free-spins response, clears the load state
 * and emits startGameInfoChanged. An exception anywhere, including one thrown by a listener during
 * the emit, goes to resultHandler.
 */
namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// The free spins have come: the start info is built from the game id, the start payload and the
	/// free spins, the load is over and listeners are told. A failed answer ends the load with no
	/// start info.
	/// </summary>
	public class SlotMachineStartGameModel_loadStartGameInfo_33__Fun_1 : global::haxe.lang.Function
	{
		public SlotMachineStartGameModel_loadStartGameInfo_33__Fun_1(int[] gameId, global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload startGame, global::hxasync.cancellation.CancellationTokenSource csCts, global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel _gthis, global::haxe.lang.Function resultHandler) : base(1, 0)
		{
			this.gameId = gameId;
			this.startGame = startGame;
			this.csCts = csCts;
			this._gthis = _gthis;
			this.resultHandler = resultHandler;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			try
			{
				global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.resultHandler.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}
				
				if (( this._gthis._loadingCTS != this.csCts ))
				{
					return null;
				}
				
				global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
				if (( result.index != 0 ))
				{
					// This failure is only logged and cancelled; resultHandler is not called, and
					// this step never assigns startGameInfo.
					this._gthis._log.error_2(default(global::haxe.lang.Null<int>), global::haxe.lang.Runtime.concat("[loadStartGameInfo] Free spins check failed: ", global::Std.@string(result)), default(string), null);
					this._gthis.cancelCurrentLoading();
					return null;
				}
				
				global::lorvinor.gametable.slotMachine.communication.CheckFreeSpinsResponse freeSpins = ((global::lorvinor.gametable.slotMachine.communication.CheckFreeSpinsResponse) (result.@params[0]) );
				// Assigned before the signal below, so listeners that read startGameInfo see the
				// new value.
				this._gthis.startGameInfo = this._gthis.getSlotGameStartInfoFromResponse(this.gameId[0], this.startGame, freeSpins);
				// _loadingCTS is cleared before the source is disposed, so any other step holding
				// this source now fails its staleness check.
				this._gthis._loadingCTS = null;
				this.csCts.Dispose();
				this._gthis._log.info_2(default(global::haxe.lang.Null<int>), "[loadStartGameInfo] Done.", default(string), null);
				// Emitted last, when the info is stored and _loadingCTS is already null, so
				// listeners run with this load finished.
				this._gthis.startGameInfoChanged.emit();
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ( (( ex is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (ex) ).obj) : (((object) (ex) )) );
				this.resultHandler.__hx_invoke1_o(0.0, error);
			}
			
			return null;
		}
		
		
		public int[] gameId;
		
		public global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload startGame;
		
		public global::hxasync.cancellation.CancellationTokenSource csCts;
		
		public global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel _gthis;
		
		public global::haxe.lang.Function resultHandler;
		
	}
}
