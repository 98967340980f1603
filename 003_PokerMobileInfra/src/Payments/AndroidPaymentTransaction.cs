using Android.Vending.Billing;
using Poker.Mobile.Infra.Logs;

namespace Poker.Mobile.Infra.Payments
{
    /// <summary>
    /// A paid Play Store purchase: the signed purchase data and its signature validate it, and
    /// Finish consumes it so that the product can be bought again.
    /// </summary>
    internal class AndroidPaymentTransaction : IPaymentTransaction
    {
        private readonly InAppBillingService _billing;
        private readonly Purchase _purchase;

        public AndroidPaymentTransaction(InAppBillingService billing, Purchase purchase)
        {
            _billing = billing;
            _purchase = purchase;
        }

        public string TransactionId => _purchase.OrderId;
        public string ValidationInfo => _purchase.OriginalJson;
        public string Signature => _purchase.Signature;
        public string ProductId => _purchase.Sku;

        /// <summary>
        /// A purchase that can't be consumed now stays pending and comes back from
        /// GetPendingTransactions.
        /// </summary>
        public void Finish()
        {
            var response = _billing.ConsumePurchase(_purchase.PurchaseToken);
            if (response != BillingResponseCode.Ok)
                BaseLogger.Instance.Warning($"Could not finish transaction {TransactionId}: {response}");
        }
    }
}
