/*
 * Declares a cancellable async operation that updates user statistics and resolves to Unit.
 */
using hxasync;
using hxasync.cancellation;
using lorvinor.utils.tasks;

namespace lorvinor.profile
{
    public interface IUpdatePlayerStatisticsService : haxe.lang.IHxObject
    {
        Task<Unit> updateUserStatistic(CancellationToken cancellationToken);
    }
}
