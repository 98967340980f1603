/*
 * Produces a number offset for an int wheel animation value.
 */
using haxe.lang;

namespace heat.megabonus
{
    public interface IWheelStopAnimationOffsetGenerator : IHxObject
    {
        double generateOffset(int wheelAnimation);
    }
}
