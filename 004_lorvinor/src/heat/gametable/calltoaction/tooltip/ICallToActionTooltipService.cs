/*
 * Gives the tooltip's display info for a turn number and a list of int actions.
 */
using haxe.lang;
using System;

namespace heat.gametable.calltoaction.tooltip
{
    public interface ICallToActionTooltipService : IHxObject
    {
        CallToActionTooltipDisplayInfo getDisplayInfo(int turnNumber, Array<int> actions);
    }
}
