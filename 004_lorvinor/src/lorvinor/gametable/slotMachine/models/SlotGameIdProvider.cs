namespace lorvinor.gametable.slotMachine.models
{
	/// <summary>
	/// The id of the slot game the table plays: the casino service's game types for this client are
	/// asked for once, and the first sub-game that is out and not under maintenance, of a game that
	/// is not under maintenance, is kept.
	/// </summary>
	public class SlotGameIdProvider : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.gametable.slotMachine.models.ISlotGameIdProvider
	{
		public SlotGameIdProvider(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SlotGameIdProvider(global::lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator communicator)
		{
			global::lorvinor.gametable.slotMachine.models.SlotGameIdProvider.__hx_ctor_pf_gametable_slotMachine_models_SlotGameIdProvider(this, communicator);
		}
		
		
		public static void __hx_ctor_pf_gametable_slotMachine_models_SlotGameIdProvider(global::lorvinor.gametable.slotMachine.models.SlotGameIdProvider __hx_this, global::lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator communicator)
		{
			__hx_this._communicator = communicator;
			__hx_this._gameId = default(global::haxe.lang.Null<int>);
		}
		
		
		public global::lorvinor.gametable.slotMachine.communication.SlotMachineCommunicator _communicator;
		
		public global::haxe.lang.Null<int> _gameId;
		
		public virtual global::hxasync.Task<int> getGameId(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			if (this._gameId.hasValue)
			{
				return global::hxasync.Task<object>.forResult<int>(this._gameId, cancellationToken);
			}
			
			return this._communicator.getGameTypes(cancellationToken).continueWith<int>(new global::lorvinor.gametable.slotMachine.models.SlotGameIdProvider_getGameId_34__Fun(this), cancellationToken, null);
		}
		
		
		/// <summary>
		/// Throws when no game can be played, so the task asking for the id fails.
		/// </summary>
		public virtual int chooseGameId(global::lorvinor.gametable.slotMachine.communication.SlotGameTypesResponse response)
		{
			int i = 0;
			while (( ( response.data != null ) && ( i < response.data.length ) ))
			{
				global::lorvinor.gametable.slotMachine.communication.SlotGame game = ((global::lorvinor.gametable.slotMachine.communication.SlotGame) (response.data[i]) );
				++i;
				if (( ( game == null ) || game.maintenanceMode || ( game.subGames == null ) ))
				{
					continue;
				}
				
				int j = 0;
				while (( j < game.subGames.length ))
				{
					global::lorvinor.gametable.slotMachine.communication.SlotSubGame subGame = ((global::lorvinor.gametable.slotMachine.communication.SlotSubGame) (game.subGames[j]) );
					++j;
					if (( ( subGame != null ) && ! (subGame.upcomming) && ! (subGame.maintenanceMode) ))
					{
						return subGame.gameSubTypeId;
					}
					
				}
				
			}
			
			throw global::haxe.lang.HaxeException.wrap("No slot game to play.");
		}
		
		
	}
}
