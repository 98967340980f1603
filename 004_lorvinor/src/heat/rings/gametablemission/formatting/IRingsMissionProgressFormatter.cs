/*
 * Formats a current value against a target value, one way for the open panel and another way for
 * the closed panel.
 */
using haxe.lang;

namespace heat.rings.gametablemission.formatting
{
    public interface IRingsMissionProgressFormatter : IHxObject
    {
        string formatForOpenPanel(int currentValue, int targetValue);

        string formatForClosedPanel(int currentValue, int targetValue);
    }
}
