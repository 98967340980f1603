/*
 * Wraps a lobby select-table SceneView, once initialized with it, and sets the chips and crowns
 * prize texts on it.
 */
using haxe.lang;

namespace heat.lobby.league.prizepool
{
    public interface IPrizePoolViewWrapper : IHxObject
    {
        void initialize(heat.views.lobby.selectTable.SceneView view);

        void setChipsPrize(string text);

        void setCrownsPrize(string text);
    }
}
