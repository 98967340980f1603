/*
 * Keeps six prize pool animation settings, taken from the A/B test provider in the constructor, in
 * fields read through IPrizeIncreaseAnimationConfig. The public constructor forwards to a static
 * setup method that does the unit conversions. The fields are set nowhere else, so later A/B
 * changes do not reach an existing instance. Three dynamic-field overrides expose the same six
 * values by hash, returning the two int fields as doubles.
 */
namespace heat.lobby.league.prizepool
{
	/// <summary>
	/// Settings of the prize pool's count-up, read once from the A/B tests when made and turned
	/// into the units the strategy uses: fractions, amount per millisecond and milliseconds.
	/// </summary>
	public class PrizePoolIncreaseAnimationAbConfig : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationConfig
	{
		/// <summary>
		/// This constructor skips setup, so all six fields stay at zero.
		/// </summary>
		public PrizePoolIncreaseAnimationAbConfig(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PrizePoolIncreaseAnimationAbConfig(global::lorvinor.data.providers.ABTestProvider abTestProvider)
		{
			global::heat.lobby.league.prizepool.PrizePoolIncreaseAnimationAbConfig.__hx_ctor_heat_lobby_league_prizepool_PrizePoolIncreaseAnimationAbConfig(this, abTestProvider);
		}
		
		
		public static void __hx_ctor_heat_lobby_league_prizepool_PrizePoolIncreaseAnimationAbConfig(global::heat.lobby.league.prizepool.PrizePoolIncreaseAnimationAbConfig __hx_this, global::lorvinor.data.providers.ABTestProvider abTestProvider)
		{
			// The minimum decrease is kept as the provider gives it, with no unit change.
			__hx_this.minPrizeDecreaseAmount = abTestProvider.getPrizePoolMinDecreaseValue();
			// Whole percent to a fraction: 25 is 0.25.
			__hx_this.prizeDecreasePercentage = ( abTestProvider.getPrizePoolDecreasePercentage() * 0.01 );
			// Hundredths of a percent to a fraction: 150 (1.5%) is 0.015.
			__hx_this.increasePercentageToShowAnimation = ( abTestProvider.getPrizePoolIncreaseHundredthPercentage() / 10000.0 );
			// Amount per second to amount per millisecond.
			__hx_this.minAnimationSpeed = ( abTestProvider.getPrizePoolMinAnimSpeed() / 1000.0 );
			// Seconds to milliseconds: 3 becomes 3000. The product is stored in an int.
			__hx_this.maxAnimationDuration = ( abTestProvider.getPrizePoolMaxAnimDuration() * 1000 );
			// Also seconds to milliseconds, kept as an int gap between count-up intervals.
			__hx_this.timeGapBetweenIntervals = ( abTestProvider.getPrizePoolIncreaseTimeGap() * 1000 );
		}
		
		
		public double minPrizeDecreaseAmount;
		
		public double prizeDecreasePercentage;
		
		public double increasePercentageToShowAnimation;
		
		public double minAnimationSpeed;
		
		public int maxAnimationDuration;
		
		public int timeGapBetweenIntervals;
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			// Each known hash returns its stored value, and any other hash goes to the base class.
			// A new field therefore needs a case here, a case in __hx_getField and a name in
			// __hx_getFields.
			switch (hash)
			{
				case 466907286:
				{
					return this.minPrizeDecreaseAmount;
				}
				
				
				case 383344714:
				{
					return this.prizeDecreasePercentage;
				}
				
				
				case 1815020976:
				{
					return this.increasePercentageToShowAnimation;
				}
				
				
				case 882027285:
				{
					return this.minAnimationSpeed;
				}
				
				
				case 2104351540:
				{
					return ((double) (this.maxAnimationDuration) );
				}
				
				
				case 1664378319:
				{
					return ((double) (this.timeGapBetweenIntervals) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 466907286:
				case 383344714:
				case 1815020976:
				case 882027285:
				case 2104351540:
				case 1664378319:
				{
					// Object lookups of the six fields go through the double getter, so they come
					// back boxed as doubles, the two int fields included.
					return this.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			// This class's names are pushed before the base class appends its own.
			baseArr.push("timeGapBetweenIntervals");
			baseArr.push("maxAnimationDuration");
			baseArr.push("minAnimationSpeed");
			baseArr.push("increasePercentageToShowAnimation");
			baseArr.push("prizeDecreasePercentage");
			baseArr.push("minPrizeDecreaseAmount");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
