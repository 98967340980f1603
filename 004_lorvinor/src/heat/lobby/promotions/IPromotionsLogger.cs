/*
 * Writes debug and error messages for the lobby promotions.
 */
using haxe.lang;

namespace heat.lobby.promotions
{
    public interface IPromotionsLogger : IHxObject
    {
        void logDebug(string message);

        void logError(string message);
    }
}
