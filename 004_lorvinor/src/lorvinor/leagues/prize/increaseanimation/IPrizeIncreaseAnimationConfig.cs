using haxe.lang;

namespace lorvinor.leagues.prize.increaseanimation
{
    /// <summary>
    /// Settings of a prize increase animation, read by name: minPrizeDecreaseAmount,
    /// prizeDecreasePercentage, increasePercentageToShowAnimation, minAnimationSpeed (amount per
    /// ms), maxAnimationDuration and timeGapBetweenIntervals (ms).
    /// </summary>
    public interface IPrizeIncreaseAnimationConfig : IHxObject
    {
    }
}
