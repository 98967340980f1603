/*
 * Reports whether the assets needed to collect ring points are ready.
 */
using haxe.lang;

namespace heat.rings.collectringspoints
{
    public interface ICollectRingPointsResourceMonitor : IHxObject
    {
        bool get_assetsReady();
    }
}
