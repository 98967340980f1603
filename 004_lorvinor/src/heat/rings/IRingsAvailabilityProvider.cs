/*
 * Read-only flags for the rings feature: readiness of its parts, error and enabled state, overall
 * readiness, and whether ring point bonuses can be shown or collected.
 */
using haxe.lang;

namespace heat.rings
{
    public interface IRingsAvailabilityProvider : IHxObject
    {
        bool get_readyToShowRingPointsBonuses();

        bool get_readyToCollectRingPointsBonuses();

        bool get_featureAvailabilityReady();

        bool get_assetsReady();

        bool get_dataReady();

        bool get_isErrorState();

        bool get_featureEnabled();

        bool get_isReadyToUse();
    }
}
