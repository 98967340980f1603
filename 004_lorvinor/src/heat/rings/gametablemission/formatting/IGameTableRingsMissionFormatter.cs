/*
 * Formats ring points, mission timer values and ring jackpots for the game table mission.
 */
using haxe.lang;

namespace heat.rings.gametablemission.formatting
{
    public interface IGameTableRingsMissionFormatter : IHxObject
    {
        string formatRingPoint(int value);

        string formatMissionTimerValue(double value);

        string formatRingJackpot(int valut);
    }
}
