/*
 * Manages store transactions asynchronously: starting one for a product, processing a promoted
 * purchase, and listing pending ones. It also reports whether payments can be made and exposes
 * Initialize and Deinitialize.
 */
using System.Threading.Tasks;

namespace Poker.Mobile.Infra.Payments
{
    public interface ITransactionManager
    {
        Task<IPaymentTransaction[]> GetPendingTransactions();
        Task<IPaymentTransaction> StartTransaction(IProduct product);

        Task<IPaymentTransaction> ProcessPromotedPurchase();
        bool CanMakePayments { get; }
        bool HasPromotedPurchase { get; }
        string PromotedPurchaseId { get; }
        void Initialize();
        void Deinitialize();
    }
}
