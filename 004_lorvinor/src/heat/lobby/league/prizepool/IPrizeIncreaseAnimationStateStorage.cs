/*
 * Saves prize increase animation params under a string identifier and gives back the state kept
 * for that identifier.
 */
using haxe.lang;
using lorvinor.leagues.prize.increaseanimation;

namespace heat.lobby.league.prizepool
{
    public interface IPrizeIncreaseAnimationStateStorage : IHxObject
    {
        void saveState(string identifier, PrizeIncreaseAnimationParams @params);

        PrizeIncreaseAnimationState getState(string identifier);
    }
}
