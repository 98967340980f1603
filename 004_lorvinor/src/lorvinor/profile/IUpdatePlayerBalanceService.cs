/*
 * Declares a cancellable async operation that updates the user balance and resolves to Unit.
 */
using hxasync;
using hxasync.cancellation;
using lorvinor.utils.tasks;

namespace lorvinor.profile
{
    public interface IUpdatePlayerBalanceService : haxe.lang.IHxObject
    {
        Task<Unit> updateUserBalance(CancellationToken cancellationToken);
    }
}
