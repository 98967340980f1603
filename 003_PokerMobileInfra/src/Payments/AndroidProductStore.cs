/*
 * Reads one product's store details through the billing connection and turns them into an IProduct
 * whose local price is a plain decimal amount.
 */
using System.Threading.Tasks;
using Android.Vending.Billing;
using Poker.Mobile.Infra.Payments.Exceptions;

namespace Poker.Mobile.Infra.Payments
{
    /// <summary>
    /// Products and their local prices as the Play Store lists them.
    /// </summary>
    internal class AndroidProductStore : IProductStore
    {
        private readonly InAppBillingService _billing;

        public AndroidProductStore(InAppBillingService billing)
        {
            _billing = billing;
        }

        public async Task<IProduct> GetProductAsync(string productId)
        {
            var result = await _billing.GetSkuDetailsAsync(productId);
            // A non-Ok response and an Ok response without details both end in
            // ProductRequestException, so no product is ever built from missing details.
            if (result.ResponseCode != BillingResponseCode.Ok || result.SkuDetails == null)
                throw new ProductRequestException($"Product {productId} is not available: {result.ResponseCode}");
            return new AndroidProduct(result.SkuDetails);
        }
    }

    internal class AndroidProduct : IProduct
    {
        // The store gives prices in millionths of the currency unit.
        private const double MicrosPerUnit = 1000000d;

        public AndroidProduct(SkuDetails skuDetails)
        {
            ProductId = skuDetails.Sku;
            // Example: PriceAmountMicros 1990000 divided by 1000000 gives 1.99. Dividing by the
            // double constant keeps the fraction.
            LocalCurrencyAmount = skuDetails.PriceAmountMicros / MicrosPerUnit;
            LocalCurrencyCode = skuDetails.PriceCurrencyCode;
        }

        public double LocalCurrencyAmount { get; }
        public string LocalCurrencyCode { get; }
        public string ProductId { get; }
    }
}
