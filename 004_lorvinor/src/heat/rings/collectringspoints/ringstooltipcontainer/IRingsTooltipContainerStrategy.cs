/*
 * Decides how a rings tooltip node is added, and removes and disposes it afterwards.
 */
using haxe.lang;
using Evtero.Scene.V3;

namespace heat.rings.collectringspoints.ringstooltipcontainer
{
    public interface IRingsTooltipContainerStrategy : IHxObject
    {
        void addTooltip(AbstractNode tooltip);

        void removeAndDisposeTooltip(AbstractNode tooltip);
    }
}
