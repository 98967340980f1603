/*
 * Takes an array of promotions and returns the filtered array.
 */
using haxe.lang;

namespace heat.lobby.promotions
{
    public interface IPromotionsFilter : IHxObject
    {
        Array<object> filterPromotions(Array<object> promotions);
    }
}
