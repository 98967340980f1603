/*
 * Adds purchase by product id and promoted-purchase handling to the transaction lifecycle's
 * finished event and pending query.
 */
namespace Poker.Mobile.Infra.Payments
{
    public interface IPaymentService : ITransactionLifecycle
    {
        void Purchase(string productId);
        void ProcessPromotedPurchase();
        bool HasPromotedPurchase { get; }
        string PromotedPurchaseId { get; }
    }
}
