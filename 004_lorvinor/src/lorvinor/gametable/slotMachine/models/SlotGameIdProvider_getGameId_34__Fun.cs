/*
 * Continuation run when the game-types request completes. A faulted or cancelled task becomes an
 * exception carrying the task's error, and a result whose index is not 0 becomes an exception
 * carrying the result itself. Otherwise the provider chooses a game id from the types response
 * found in the first result parameter; the id is cached in the provider's _gameId as a set
 * Null<int> and also returned as the continuation's value.
 */
namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// The game types have come: the game id is chosen from them and kept. A failed answer fails the
	/// task asking for the id.
	/// </summary>
	public class SlotGameIdProvider_getGameId_34__Fun : global::haxe.lang.Function
	{
		public SlotGameIdProvider_getGameId_34__Fun(global::lorvinor.gametable.slotMachine.models.SlotGameIdProvider _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				throw global::haxe.lang.HaxeException.wrap(task.get_error());
			}
			
			global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
			if (( result.index != 0 ))
			{
				throw global::haxe.lang.HaxeException.wrap(result);
			}
			
			int gameId = this._gthis.chooseGameId(((global::lorvinor.gametable.slotMachine.communication.SlotGameTypesResponse) (result.@params[0]) ));
			this._gthis._gameId = new global::haxe.lang.Null<int>(gameId, true);
			return gameId;
		}
		
		
		public global::lorvinor.gametable.slotMachine.models.SlotGameIdProvider _gthis;
		
	}
}
