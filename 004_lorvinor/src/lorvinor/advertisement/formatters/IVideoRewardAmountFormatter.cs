/*
 * Formats a video reward amount, with a separate form for the popup.
 */
using haxe.lang;

namespace lorvinor.advertisement.formatters
{
    public interface IVideoRewardAmountFormatter : IHxObject
    {
        string formatReward(double reward);

        string formatRewardForPopup(double reward);
    }
}
