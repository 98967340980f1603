/*
 * Store purchase contract with signature and receipt strings, flags for product and transaction
 * ids, a finish action and state checks.
 */
namespace lorvinor.purchase.framework.store
{
    public interface IPurchase : haxe.lang.IHxObject
    {
        string get_signature();
        
        string get_receipt();
        
        bool get_hasProductId();
        
        bool get_hasTransactionId();
        
        void finish();
        
        bool isCompleted();
        
        bool isInitiated();
    }
}
