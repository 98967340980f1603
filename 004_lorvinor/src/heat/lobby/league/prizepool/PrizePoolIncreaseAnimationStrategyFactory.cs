/*
 * Builds the prize pool's animation strategy through Autofac. createStrategy first resolves
 * PrizePoolIncreaseAnimationAbConfig. It then resolves IPrizeIncreaseAnimationStrategy, supplying
 * that config as a TypedParameter. The component context comes from the constructor and is used on
 * every call.
 */
namespace heat.lobby.league.prizepool
{
	/// <summary>
	/// Makes the count-up strategy of the prize pool with the prize pool's A/B settings; each call
	/// reads the settings anew.
	/// </summary>
	public class PrizePoolIncreaseAnimationStrategyFactory : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public PrizePoolIncreaseAnimationStrategyFactory(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PrizePoolIncreaseAnimationStrategyFactory(global::Autofac.IComponentContext componentContext)
		{
			global::heat.lobby.league.prizepool.PrizePoolIncreaseAnimationStrategyFactory.__hx_ctor_heat_lobby_league_prizepool_PrizePoolIncreaseAnimationStrategyFactory(this, componentContext);
		}
		
		
		public static void __hx_ctor_heat_lobby_league_prizepool_PrizePoolIncreaseAnimationStrategyFactory(global::heat.lobby.league.prizepool.PrizePoolIncreaseAnimationStrategyFactory __hx_this, global::Autofac.IComponentContext componentContext)
		{
			// The context is kept only so later createStrategy calls can resolve from it.
			__hx_this._componentContext = componentContext;
		}
		
		
		public global::Autofac.IComponentContext _componentContext;
		
		public virtual global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationStrategy createStrategy()
		{
			// The concrete A/B config type is resolved, not the interface, so the strategy gets
			// the prize pool's settings regardless of what is registered for
			// IPrizeIncreaseAnimationConfig.
			global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationConfig config = ((global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationConfig) (global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::heat.lobby.league.prizepool.PrizePoolIncreaseAnimationAbConfig))) );
			// The TypedParameter fills a constructor parameter of type
			// IPrizeIncreaseAnimationConfig for this resolve only, taking the place of the
			// container's own binding for that type.
			return ((global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationStrategy) (global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationStrategy), new global::Autofac.TypedParameter(typeof(global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationConfig), config))) );
		}
		
		
	}
}
