/*
 * Works out the count-up for a new prize pool value. getAnimationParams fetches the stored state
 * under the current identifier and tells it whether the old value is on screen. It has the
 * strategy compute parameters from the new value and that state, then stores the result as the
 * next state. leagueEnded saves null for the current identifier. The strategy is created once in
 * the constructor, so its settings stay fixed for the service's lifetime.
 */
namespace heat.lobby.league.prizepool
{
	/// <summary>
	/// The count-up of the prize pool of the player's subdivision: each new value goes on from the
	/// animation kept for the subdivision, and the new animation is kept in its place.
	/// </summary>
	public class PrizePoolIncreaseAnimationService : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::heat.lobby.league.prizepool.IPrizePoolIncreaseAnimationService
	{
		public PrizePoolIncreaseAnimationService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PrizePoolIncreaseAnimationService(global::heat.lobby.league.prizepool.PrizePoolIncreaseAnimationStrategyFactory animationStrategyFactory, global::heat.lobby.league.prizepool.IPrizeIncreaseAnimationStateStorage stateStorage, global::lorvinor.data.providers.ILeagueDataProvider leagueDataProvider)
		{
			global::heat.lobby.league.prizepool.PrizePoolIncreaseAnimationService.__hx_ctor_heat_lobby_league_prizepool_PrizePoolIncreaseAnimationService(this, animationStrategyFactory, stateStorage, leagueDataProvider);
		}
		
		
		public static void __hx_ctor_heat_lobby_league_prizepool_PrizePoolIncreaseAnimationService(global::heat.lobby.league.prizepool.PrizePoolIncreaseAnimationService __hx_this, global::heat.lobby.league.prizepool.PrizePoolIncreaseAnimationStrategyFactory animationStrategyFactory, global::heat.lobby.league.prizepool.IPrizeIncreaseAnimationStateStorage stateStorage, global::lorvinor.data.providers.ILeagueDataProvider leagueDataProvider)
		{
			// createStrategy is called here only, so this service keeps the one strategy instance
			// it got at construction.
			__hx_this._animationStrategy = animationStrategyFactory.createStrategy();
			__hx_this._stateStorage = stateStorage;
			__hx_this._leagueDataProvider = leagueDataProvider;
		}
		
		
		public static string PRIZE_POOL_IDENTIFIER = "PrizePool";
		
		public global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationStrategy _animationStrategy;
		
		public global::heat.lobby.league.prizepool.IPrizeIncreaseAnimationStateStorage _stateStorage;
		
		public global::lorvinor.data.providers.ILeagueDataProvider _leagueDataProvider;
		
		public virtual global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams getAnimationParams(double prizePoolValue, bool previousValueVisible)
		{
			// The identifier is read once and used for both the lookup and the save, so a
			// subdivision change during the call cannot split them.
			string identifier = this.getIdentifier();
			// The state may be null, for example when nothing is stored yet for this identifier;
			// the strategy then receives null.
			global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState state = this._stateStorage.getState(identifier);
			if (( state != null ))
			{
				// The flag is set on the object returned by getState, before the strategy reads
				// it.
				state.visibleRigntNow = previousValueVisible;
			}
			
			global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams animationParams = this._animationStrategy.calculateAnimationParams(prizePoolValue, state);
			// The returned params are saved on every call, so each call continues from the
			// previous call's result.
			this._stateStorage.saveState(identifier, animationParams);
			return animationParams;
		}
		
		
		public virtual void leagueEnded()
		{
			// Only the current identifier's entry is set to null; entries under other
			// subdivisions' identifiers are untouched.
			this._stateStorage.saveState(this.getIdentifier(), null);
		}
		
		
		/// <summary>
		/// The prize pool of each subdivision has its own animation.
		/// </summary>
		public virtual string getIdentifier()
		{
			// With no data provider, no league data or no subdivision info, every call falls back
			// to the plain PrizePool key.
			if (( ( this._leagueDataProvider != null ) && this._leagueDataProvider.get_hasLeagueData() ) && ( this._leagueDataProvider.get_subdivisionInfo() != null ))
			{
				// Subdivision id 42 gives the key PrizePool_42.
				return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::heat.lobby.league.prizepool.PrizePoolIncreaseAnimationService.PRIZE_POOL_IDENTIFIER, "_"), global::haxe.lang.Runtime.toString(this._leagueDataProvider.get_subdivisionInfo().id));
			}
			
			return global::heat.lobby.league.prizepool.PrizePoolIncreaseAnimationService.PRIZE_POOL_IDENTIFIER;
		}
		
		
	}
}
