/*
 * Keeps the players' prize animation states as a StringMap, along with the player's subleague id,
 * which may be null; cleanAll clears what is stored.
 */
using haxe.ds;
using haxe.lang;

namespace heat.lobby.league.prizespanel.prizeincreaseanimation
{
    public interface IPlayersPrizeAnimationStateStorage : IHxObject
    {
        void savePlayersStates(StringMap<object> state);

        StringMap<object> getPlayersStates();

        Null<double> getPlayerSubleagueId();

        void savePlayerSubleagueId(double subleague);

        void cleanAll();
    }
}
