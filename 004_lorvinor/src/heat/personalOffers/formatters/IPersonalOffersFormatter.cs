/*
 * Turns the time left on a personal offer into display text.
 */
using haxe.lang;

namespace heat.personalOffers.formatters
{
    public interface IPersonalOffersFormatter : IHxObject
    {
        string formatRemainingTime(double timeLeft);
    }
}
