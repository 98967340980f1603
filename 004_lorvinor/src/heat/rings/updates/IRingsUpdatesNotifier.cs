/*
 * Subscribes a handler function to rings updates, returning a token, and unsubscribes it by
 * passing the same function.
 */
using haxe.lang;

namespace heat.rings.updates
{
    public interface IRingsUpdatesNotifier : IHxObject
    {
        RingsUpdateSubscriptionToken subscribeForUpdates(Function handler);

        void unsubscribeFromUpdates(Function handler);
    }
}
