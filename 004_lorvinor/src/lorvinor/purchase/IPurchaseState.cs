/*
 * Reports whether a purchase is in progress and offers a cancellable wait for it to finish.
 */
using hxasync;
using hxasync.cancellation;

namespace lorvinor.purchase
{
    public interface IPurchaseState : haxe.lang.IHxObject
    {
        
        bool get_isPurchaseInProgress();
        
        Task<Unit> waitForPurchaseFinish(CancellationToken cancellationToken);
    }
}
