/*
 * Reports finished purchases with status, transaction and product, and asynchronously lists
 * purchases still pending.
 */
using System;
using System.Threading.Tasks;

namespace Poker.Mobile.Infra.Payments
{
    public interface ITransactionLifecycle
    {
        event Action<PaymentStatus, IPaymentTransaction, IProduct> PurchaseFinished;
        Task<IPaymentTransaction[]> GetPendingPurchases();
    }
}
