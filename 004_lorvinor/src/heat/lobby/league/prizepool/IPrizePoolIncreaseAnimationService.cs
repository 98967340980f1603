/*
 * Works out animation params for a prize pool value, given whether the previous value was visible,
 * and is told when the league ends.
 */
using haxe.lang;
using lorvinor.leagues.prize.increaseanimation;

namespace heat.lobby.league.prizepool
{
    public interface IPrizePoolIncreaseAnimationService : IHxObject
    {
        PrizeIncreaseAnimationParams getAnimationParams(double prizePoolValue, bool previousValueVisible);

        void leagueEnded();
    }
}
