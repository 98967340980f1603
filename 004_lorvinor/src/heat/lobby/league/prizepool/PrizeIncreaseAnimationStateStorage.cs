namespace heat.lobby.league.prizepool
{
	/// <summary>
	/// Keeps the last animation of a prize in the player's storage, as JSON under a key of its
	/// identifier, so the next visit to the lobby goes on from it.
	/// </summary>
	public class PrizeIncreaseAnimationStateStorage : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::heat.lobby.league.prizepool.IPrizeIncreaseAnimationStateStorage
	{
		public PrizeIncreaseAnimationStateStorage(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PrizeIncreaseAnimationStateStorage(global::lorvinor.storage.IStorage storage)
		{
			global::heat.lobby.league.prizepool.PrizeIncreaseAnimationStateStorage.__hx_ctor_heat_lobby_league_prizepool_PrizeIncreaseAnimationStateStorage(this, storage);
		}
		
		
		public static void __hx_ctor_heat_lobby_league_prizepool_PrizeIncreaseAnimationStateStorage(global::heat.lobby.league.prizepool.PrizeIncreaseAnimationStateStorage __hx_this, global::lorvinor.storage.IStorage storage)
		{
			__hx_this._storage = storage;
		}
		
		
		public static string KEY_PREFIX = "PrizeIncreaseAnimationState_";
		
		public global::lorvinor.storage.IStorage _storage;
		
		public virtual void saveState(string identifier, global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams @params)
		{
			string data = ( ( @params == null ) ? "" : global::momo.cs.JsonConvert.serializeObject(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState.initFromParams(@params)) );
			this._storage.save(global::haxe.lang.Runtime.concat(global::heat.lobby.league.prizepool.PrizeIncreaseAnimationStateStorage.KEY_PREFIX, identifier), data, default(global::lorvinor.storage.StorageMode));
		}
		
		
		/// <summary>
		/// Null when nothing is kept for the identifier (or an empty value was saved).
		/// </summary>
		public virtual global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState getState(string identifier)
		{
			string data = global::haxe.lang.Runtime.toString(this._storage.@get(global::haxe.lang.Runtime.concat(global::heat.lobby.league.prizepool.PrizeIncreaseAnimationStateStorage.KEY_PREFIX, identifier), default(global::lorvinor.storage.StorageMode)));
			if (( ( ( data == null ) || ( data == "null" ) ) || ( data == "" ) ))
			{
				return null;
			}
			
			return ((global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState) (global::momo.cs.JsonConvert.deserializeObject<object>(data, typeof(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState), null, null)) );
		}
		
		
	}
}
