/*
 * Works out prize animation params for an array of players and a visibility flag, and is told when
 * the league ends.
 */
using haxe.lang;
using System;

namespace heat.lobby.league.prizespanel.prizeincreaseanimation
{
    public interface IPlayerPrizeIncreaseAnimationService : IHxObject
    {
        PlayersPrizesAnimationParams getAnimationParams(Array<object> players, bool visible);

        void leagueEnded();
    }
}
