/*
 * Gives the tooltip timer's state and is told when its time runs out.
 */
using haxe.lang;

namespace heat.rings.gametablemission.timer
{
    public interface ITooltipTimerModel : IHxObject
    {
        TooltipTimerState getTimerState();

        void timeIsOut();
    }
}
