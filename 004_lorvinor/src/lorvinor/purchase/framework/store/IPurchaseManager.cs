/*
 * Purchase manager that buys by product id, lists pending purchases, processes a promoted
 * purchase, records a transaction id and exposes promoted-purchase state.
 */
using hxasync;
using hxasync.cancellation;

namespace lorvinor.purchase.framework.store
{
    public interface IPurchaseManager : haxe.lang.IHxObject
    {
        string get_promotedPurchaseId();
        
        bool get_hasPromotedPurchase();
        
        void setTransactionId(string transactionId);
        
        Task<PurchaseManagerResult> buy(string productId);
        
        Task<Array<object>> getPendingPurchases();
        
        Task<PurchaseManagerResult> processPromotedPurchase();
    }
}
