/*
 * Formats the welcome bonus reward amount and the greeting line for a name.
 */
using haxe.lang;

namespace heat.welcomebonus
{
    public interface IWelcomeBonusPopupFormatter : IHxObject
    {
        string formatReward(double amount);

        string formatGreatingLine(string name);
    }
}
