/*
 * Builds a canned payment page reply, serves it from a LoopbackServer for every request, and sends
 * a page request through the service communicator inside Game.Run. The reply is decoded into
 * PaymentPageResponseDTO, and the test reads the pages and options back out of it. It then asks
 * ProductIdResolver for each option's store product under an ordinary page type and under the
 * promotion page type. Under the promotion type, the second option resolves through a bundle
 * item's skuData, while the first option has no such item and keeps its mobile product.
 */
using System;
using System.Linq;
using Tests.Infra;
using Tests.ServerComm;
using Xunit;

namespace Tests.Purchase
{
    using global::lorvinor.purchase.framework.nps;
    using global::lorvinor.purchase.framework.nps.communicators.data;
    using global::lorvinor.servercommunication;
    using global::lorvinor.servercommunication.@base;
    using global::lorvinor.events;

    /// <summary>
    /// A payment page as the payment server sends it: its options with their chips bundles come
    /// back mapped, and each option's store product is the mobile product, or on the promotion
    /// page the global option its promotion bundle item names.
    /// </summary>
    [Collection("TaskUtils")]
    public class PaymentPageReplyTests
    {
        /// <summary>
        /// Option 5 is the default and has a single chips item with a discount. Option 6 has a
        /// chips item plus an item with skuId 103 whose skuData names globalOptionId promo_7, and
        /// only the promotion lookups below read that item.
        /// </summary>
        private const string Page = "{\"resultCode\":0,\"result\":{\"userTier\":2,\"paymentPage\":{\"pageId\":3,\"options\":["
            + "{\"optionId\":5,\"cost\":4.99,\"mobileProductName\":\"chips_100\",\"defaultOption\":true,\"bundle\":{\"bundleId\":\"b-5\",\"bundleItems\":[{\"skuId\":0,\"quantity\":5000,\"quantityWithoutDiscount\":4000,\"discountPercentage\":25}]}},"
            + "{\"optionId\":6,\"cost\":9.99,\"mobileProductName\":\"chips_200\",\"bundle\":{\"bundleId\":\"b-6\",\"bundleItems\":[{\"skuId\":0,\"quantity\":12000},{\"skuId\":103,\"quantity\":1,\"skuData\":{\"globalOptionId\":\"promo_7\"}}]}}"
            + "]}}}";

        [Fact]
        public void The_options_come_back_mapped_with_their_bundles_and_products()
        {
            using var server = new LoopbackServer(r => (200, Page));
            var message = new TelraniaRequestFactory().createApiRequest(server.Url, "page/getPaymentPage.do", new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO());

            // The reply is decoded into the DTO type passed here, which is why result.@params[0]
            // can be cast to PaymentPageResponseDTO below.
            var result = Game.Run(() => new TelraniaServiceCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher()).processRequest<object>(message, typeof(PaymentPageResponseDTO), null, null));

            Assert.Equal("SUCCESS", result.getTag());
            var page = ((PaymentPageResponseDTO)result.@params[0]).result.paymentPage;
            // pageId 3 and the two options in the order the JSON lists them, so options[0] is
            // option 5.
            Assert.Equal((3, 2), (page.pageId, page.options.length));
            var first = (PaymentOptionDTO)page.options[0];
            var chips = (PaymentOptionBundleItemDTO)first.bundle.bundleItems[0];
            Assert.Equal((5, 4.99, true, 5000, 4000), (first.optionId, first.cost, first.defaultOption, chips.quantity, chips.quantityWithoutDiscount));
            var second = (PaymentOptionDTO)page.options[1];
            var resolver = new ProductIdResolver();
            // Page type 3 is not the promotion page type, so option 6 resolves to its own
            // mobileProductName and keeps optionId 6.
            Assert.Equal(("chips_200", 6), (resolver.resolveProductId(second, 3).productId, resolver.resolveProductId(second, 3).optionId.@value));
            // On the promotion page, option 6 resolves to the globalOptionId of its skuId 103 item
            // instead of chips_200.
            Assert.Equal("promo_7", resolver.resolveProductId(second, ProductIdResolver.PROMOTION_PAGE_TYPE).productId);
            // Option 5 has no item with skuData, so even on the promotion page it falls back to
            // its mobileProductName.
            Assert.Equal("chips_100", resolver.resolveProductId(first, ProductIdResolver.PROMOTION_PAGE_TYPE).productId);
        }
    }
}
