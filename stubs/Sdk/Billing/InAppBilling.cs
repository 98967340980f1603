// Stand-in for the Play Store's in-app billing service as an app binds to it. There is no Play
// Store on this host: billing is not supported, no product can be found, a purchase flow can't be
// started (nothing is ever paid) and there are no purchases to consume.
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Android.Vending.Billing
{
    public enum BillingResponseCode
    {
        Ok = 0,
        UserCanceled = 1,
        BillingUnavailable = 3,
        ItemUnavailable = 4,
        Error = 6
    }

    public sealed class SkuDetails
    {
        public string Sku { get; internal set; }
        public long PriceAmountMicros { get; internal set; }
        public string PriceCurrencyCode { get; internal set; }
    }

    public sealed class SkuDetailsResult
    {
        internal SkuDetailsResult(BillingResponseCode responseCode, SkuDetails skuDetails)
        {
            ResponseCode = responseCode;
            SkuDetails = skuDetails;
        }

        public BillingResponseCode ResponseCode { get; private set; }
        public SkuDetails SkuDetails { get; private set; }
    }

    public sealed class Purchase
    {
        public string OrderId { get; internal set; }
        public string Sku { get; internal set; }
        public string PurchaseToken { get; internal set; }
        /// <summary>The purchase as the store signed it (JSON).</summary>
        public string OriginalJson { get; internal set; }
        public string Signature { get; internal set; }
    }

    public sealed class PurchaseResult
    {
        internal PurchaseResult(BillingResponseCode responseCode, Purchase purchase)
        {
            ResponseCode = responseCode;
            Purchase = purchase;
        }

        public BillingResponseCode ResponseCode { get; private set; }
        public Purchase Purchase { get; private set; }
    }

    public sealed class InAppBillingService : Java.Lang.Object
    {
        private InAppBillingService() { }

        public static InAppBillingService Bind(Context context)
        {
            return new InAppBillingService();
        }

        public void Unbind()
        {
        }

        public BillingResponseCode IsBillingSupported()
        {
            return BillingResponseCode.BillingUnavailable;
        }

        public Task<SkuDetailsResult> GetSkuDetailsAsync(string sku)
        {
            return Task.FromResult(new SkuDetailsResult(BillingResponseCode.BillingUnavailable, null));
        }

        /// <summary>Starts the store's purchase screen; its outcome comes back as the activity's result for requestCode.</summary>
        public BillingResponseCode LaunchPurchaseFlow(Activity activity, string sku, int requestCode)
        {
            return BillingResponseCode.BillingUnavailable;
        }

        /// <summary>Reads the outcome of a purchase screen from the activity result.</summary>
        public PurchaseResult GetPurchaseResult(Result resultCode, Intent data)
        {
            return new PurchaseResult(resultCode == Result.Canceled ? BillingResponseCode.UserCanceled : BillingResponseCode.Error, null);
        }

        /// <summary>Purchases that were paid and not yet consumed.</summary>
        public IList<Purchase> GetPurchases()
        {
            return new List<Purchase>();
        }

        public BillingResponseCode ConsumePurchase(string purchaseToken)
        {
            return BillingResponseCode.BillingUnavailable;
        }
    }
}
