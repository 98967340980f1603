/*
 * Formats the rings popup texts: ring points and ring prize, mission prize, mission progress and
 * time left. It also picks a display format for current against target ring points.
 */
using haxe.lang;

namespace heat.rings.popup.format
{
    public interface IRingsPopupFormatter : IHxObject
    {
        string formatRingPoints(int points);

        string formatRingPrize(int ringPrize);

        RingPointsDisplayFormat getRingsPointsDisplayFormat(int currentRingsPoints, int targetRingsPoints);

        string formatMissionPrize(int missionPrize);

        string formatMissionProgress(double missionProgress);

        string formatMissionTime(double timeLeft);
    }
}
