/*
 * Second step of the load chain, run when the start-game request completes. The checks run in
 * order: a failed or cancelled task goes to resultHandler, and a replaced load stops without a
 * word. A result whose index is not 0 is logged and ends the load through cancelCurrentLoading,
 * without calling resultHandler. Otherwise the payload's data is taken from the first result
 * parameter. The free-spins request is then sent with the same token, chained to Fun_1 and then to
 * a continuation given resultHandler.
 */
namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// The server has answered the game start: with its payload the free spins are asked for next.
	/// A failed answer ends the load with no start info, so the slot stays closed until the next
	/// table or until the feature turns on again.
	/// </summary>
	public class SlotMachineStartGameModel_loadStartGameInfo_33__Fun_0 : global::haxe.lang.Function
	{
		public SlotMachineStartGameModel_loadStartGameInfo_33__Fun_0(int[] gameId, global::hxasync.cancellation.CancellationTokenSource csCts, global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel _gthis, global::haxe.lang.Function resultHandler) : base(1, 0)
		{
			this.gameId = gameId;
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
				
				// Compared by reference: a newer load or a cleared _loadingCTS makes the captured
				// source stale, and the step ends without touching the model.
				if (( this._gthis._loadingCTS != this.csCts ))
				{
					return null;
				}
				
				global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
				if (( result.index != 0 ))
				{
					this._gthis._log.error_2(default(global::haxe.lang.Null<int>), global::haxe.lang.Runtime.concat("[loadStartGameInfo] Start game failed: ", global::Std.@string(result)), default(string), null);
					this._gthis.cancelCurrentLoading();
					return null;
				}
				
				// The payload is handed to Fun_1 together with the shared gameId array, because
				// the start info needs both once the free spins arrive.
				global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload startGame = ((global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponse) (result.@params[0]) ).data;
				this._gthis._log.debug_2(default(global::haxe.lang.Null<int>), "[loadStartGameInfo] Checking free spins.", default(string), null);
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(this._gthis._communicator.checkFreeSpins(this.csCts.get_token()).getAwaiter()).continueWith<object>(new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_33__Fun_1(this.gameId, startGame, this.csCts, this._gthis, this.resultHandler), null, null).continueWith<object>(new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_39__Fun_0(this.resultHandler), null, null);
			}
			catch (global::System.Exception ex)
			{
				// Any exception here, including a failed cast of the response, reaches
				// resultHandler, with a HaxeException unwrapped to its payload.
				global::haxe.lang.Exceptions.exception = ex;
				object error = ( (( ex is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (ex) ).obj) : (((object) (ex) )) );
				this.resultHandler.__hx_invoke1_o(0.0, error);
			}
			
			return null;
		}
		
		
		public int[] gameId;
		
		public global::hxasync.cancellation.CancellationTokenSource csCts;
		
		public global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel _gthis;
		
		public global::haxe.lang.Function resultHandler;
		
	}
}
