/*
 * Makes the IPrizeIncreaseAnimationStrategy used for player prize increase animations.
 */
using haxe.lang;
using lorvinor.leagues.prize.increaseanimation;

namespace heat.lobby.league.prizespanel.prizeincreaseanimation
{
    public interface IPlayerPrizeIncreaseAnimationFactory : IHxObject
    {
        IPrizeIncreaseAnimationStrategy createStrategy();
    }
}
