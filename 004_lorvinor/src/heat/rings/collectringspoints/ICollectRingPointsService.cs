/*
 * Collects the ring points bonus with a given id, as a cancellable Task of the result.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;

namespace heat.rings.collectringspoints
{
    public interface ICollectRingPointsService : IHxObject
    {
        Task<CollectRingPointsResult> collect(double bonusId, CancellationToken cancellationToken);
    }
}
