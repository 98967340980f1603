/*
 * First step of the start-info load chain, run when the game-id task completes. A failed or
 * cancelled task passes its error to resultHandler. A load whose token source is no longer the
 * model's _loadingCTS stops without a word. Otherwise the id goes into the shared gameId array,
 * and the start-game request is sent with this load's token. Fun_0 is chained after that request,
 * followed by a further continuation that gets the same resultHandler. Any exception thrown here
 * also reaches resultHandler, with a HaxeException unwrapped to the object it carries.
 */
namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// The game id has come: it is kept for the start info, and the game is started on the server.
	/// A load that was cancelled or replaced meanwhile goes no further.
	/// </summary>
	public class SlotMachineStartGameModel_loadStartGameInfo_33__Fun : global::haxe.lang.Function
	{
		public SlotMachineStartGameModel_loadStartGameInfo_33__Fun(int[] gameId, global::hxasync.cancellation.CancellationTokenSource csCts, global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel _gthis, global::haxe.lang.Function resultHandler) : base(1, 0)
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
				global::hxasync.Task<int> task = ((global::hxasync.Task<int>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
				// The fault check comes before the staleness check, so the error of a replaced
				// load still reaches resultHandler.
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.resultHandler.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}
				
				if (( this._gthis._loadingCTS != this.csCts ))
				{
					return null;
				}
				
				this.gameId[0] = task.get_result().@value;
				this._gthis._log.debug_2(default(global::haxe.lang.Null<int>), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[loadStartGameInfo] Starting game ", global::haxe.lang.Runtime.toString(this.gameId[0])), "."), default(string), null);
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(this._gthis._communicator.startGame(this.gameId[0], this.csCts.get_token()).getAwaiter()).continueWith<object>(new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_33__Fun_0(this.gameId, this.csCts, this._gthis, this.resultHandler), null, null).continueWith<object>(new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_39__Fun(this.resultHandler), null, null);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ( (( ex is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (ex) ).obj) : (((object) (ex) )) );
				this.resultHandler.__hx_invoke1_o(0.0, error);
			}
			
			return null;
		}
		
		
		/// <summary>
		/// One-element array shared by every step of the chain, so the id written here is read
		/// later when the start info is built.
		/// </summary>
		public int[] gameId;
		
		public global::hxasync.cancellation.CancellationTokenSource csCts;
		
		public global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel _gthis;
		
		public global::haxe.lang.Function resultHandler;
		
	}
}
