/*
 * Supplies the builders of the lobby feature controllers as an untyped Haxe array.
 */
using haxe.lang;

namespace heat.lobby.features
{
    public interface ILobbyFeaturesProvider : IHxObject
    {
        Array<object> createLobbyFeaturesControllersBuilders();
    }
}
