/*
 * Payment server communicator: it fetches a page by type, creates a transaction from page, option
 * and source ids, updates the transaction with a store purchase and mode, and queries its status,
 * each with cancellation.
 */
using hxasync;
using hxasync.cancellation;
using lorvinor.servercommunication;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.purchase.framework.nps.communicators
{
    public interface INewPaymentServerCommunicator : haxe.lang.IHxObject
    {
        Task<CommunicatorResult> getPaymentPage(int type, CancellationToken cancellationToken);
        
        Task<CommunicatorResult> createTransaction(int paymentPageId, int optionId, int transactionSourceTypeId, CancellationToken cancellationToken);

        /// <summary>
        /// The transaction is identified by a string here, while creation takes only int ids.
        /// </summary>
        Task<CommunicatorResult> updateTransaction(string transaction, lorvinor.purchase.framework.store.IPurchase purchase, lorvinor.purchase.framework.common.services.data.PurchaseMode mode, CancellationToken cancellationToken);
        
        Task<CommunicatorResult> getTransactionStatus(string transaction, CancellationToken cancellationToken);
    }
}
