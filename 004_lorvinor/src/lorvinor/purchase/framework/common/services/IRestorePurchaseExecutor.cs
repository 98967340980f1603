/*
 * Adds a step that collects pending purchases from the store and a check for whether any are
 * pending.
 */
using hxasync;

namespace lorvinor.purchase.framework.common.services
{
    public interface IRestorePurchaseExecutor : IPurchaseExecutor
    {
        hxasync.Task<Unit> collectPendingPurchasesFromStore();
        
        bool hasPendingPurchases();
    }
}
