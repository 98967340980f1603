/*
 * Extends the payment page contract with creating a transaction for a product and verifying a
 * store purchase against the product, mode and transaction string.
 */
using sydenor.common.controllers.infra;
using hxasync;
using hxasync.cancellation;

using lorvinor.purchase.framework.common.services.data;
using lorvinor.purchase.framework.store;

namespace lorvinor.purchase.framework.common.services
{
    public interface IPaymentService : IPaymentPageService
    {
        Task<CreateTransactionResult> createTransaction(Product product, CancellationToken cancellationToken);
        
        Task<VerifyResult> verify(IPurchase purchase, Product product, PurchaseMode mode, string transaction, CancellationToken cancellationToken);
    }
}
