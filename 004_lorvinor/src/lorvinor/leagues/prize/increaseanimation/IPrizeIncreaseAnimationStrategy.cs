/*
 * Computes PrizeIncreaseAnimationParams for a prize, either from a PrizeIncreaseAnimationState or
 * from a minimum start value.
 */
using global::haxe.lang;
namespace lorvinor.leagues.prize.increaseanimation{
	public interface IPrizeIncreaseAnimationStrategy : global::haxe.lang.IHxObject
	{
		    global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams calculateAnimationParams(double prize, global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState state);
		
		    /// <summary>
		    /// Same result type, but it starts from minStartValue instead of a state.
		    /// </summary>
		    global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams calculateAnimationParamsWithMinValue(double prize, double minStartValue);
	}
}
