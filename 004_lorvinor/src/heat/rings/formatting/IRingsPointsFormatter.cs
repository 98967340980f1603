/*
 * Turns an int count of ring points into display text.
 */
using haxe.lang;

namespace heat.rings.formatting
{
    public interface IRingsPointsFormatter : IHxObject
    {
        string format(int value);
    }
}
