/*
 * Each test builds a NewPaymentService through Payments against a LoopbackServer. The server's
 * handler picks its reply from the request path or body. The test then drives verify, a full
 * executor buy, a PurchaseController or getPaymentPage, and checks both the outcome tag and the
 * requests the server recorded. Collaborators are made with Answering.Make, which answers each
 * interface call by member name through the given lambda and returns null for anything not named.
 * Polling is fixed at 3 tries with no delay, so the polling tests run instantly. The transaction
 * expiration time is the only setting a test varies.
 */
using System;
using System.Linq;
using Tests.Infra;
using Tests.ServerComm;
using Xunit;

namespace Tests.Purchase
{
    using global::lorvinor.purchase.framework.common.services.data;
    using global::lorvinor.purchase.framework.nps.communicators;
    using global::lorvinor.purchase.framework.nps.services;
    using global::lorvinor.data.providers;
    using global::lorvinor.servercommunication;
    using global::lorvinor.events;

    /// <summary>
    /// The payment page the payment server on 127.0.0.1 gives, with its options' assets; and a store
    /// purchase verified with it: a transaction still in
    /// process is asked for again after the polling delay until the server settles it, and one
    /// that never settles within the tries is left for the restore.
    /// </summary>
    [Collection("TaskUtils")]
    public class PaymentTransactionTests
    {
        /// <summary>
        /// A settled reply: status OK, ticket t-1, price 4.99 and 5000 chips. The total of 6000
        /// asserted later equals the stubbed real balance of 1000 plus these 5000.
        /// </summary>
        private const string Settled = "{\"resultCode\":0,\"result\":{\"status\":\"OK\",\"transactionInfo\":{\"transactionTicket\":\"t-1\",\"transactionDetails\":{\"cost\":4.99,\"bundleDetails\":{\"0\":{\"quantity\":5000}}}}}}";
        /// <summary>
        /// Carries a status only, with no transaction info, so a verify that gets it has nothing to
        /// grant yet.
        /// </summary>
        private const string InProcess = "{\"resultCode\":0,\"result\":{\"status\":\"IN_PROCESS\"}}";

        /// <summary>
        /// assets and formatter matter only to getPaymentPage. expiration feeds
        /// getTransactionExpirationTime and defaults to 0.
        /// </summary>
        private static NewPaymentService Payments(string url, global::lorvinor.assets.services.IAssetsService assets = null, global::lorvinor.formatting.amount.IAmountFormatter formatter = null, double expiration = 0)
        {
            var user = new UserDataProvider(new EventDispatcher());
            user.set_telraniaSession(new TelraniaSession("s-1", "u-7", false));
            var app = new AppDataProvider();
            app.deviceType = "1";
            var communicator = new NewPaymentServerCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher(), user, Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) => null), app, new LoopbackUris(url));
            // The tries count of 3 is why a transaction that never settles costs one update plus
            // three status requests. A delay of 0 keeps the polling immediate, and every other
            // config member answers null.
            var config = Answering.Make<global::lorvinor.dynamicconfig.IProjectConfig>((m, a) => m.Name switch
            {
                "getNpsPollingTriesCount" => 3,
                "getNpsPollingDelayMilliseconds" => 0,
                "getTransactionExpirationTime" => expiration,
                _ => null,
            });
            // Only the real balance is answered, as 1000, and it is the base of the 6000 total in
            // the settled test.
            var balance = Answering.Make<global::britevex.shared.common.model.IBalance>((m, a) => m.Name == "get_realBalance" ? 1000.0 : null);
            return new NewPaymentService(communicator, formatter, Answering.Storage(), config, balance, null, assets, Answering.Make<global::lorvinor.controllers.analytics.IAnalyticsTracker>((m, a) => null), app, new global::lorvinor.purchase.framework.nps.ProductIdResolver());
        }

        /// <summary>
        /// Builds a store whose buy at once yields a successful purchase carrying a receipt and a
        /// signature. finished runs whenever that purchase's finish is called.
        /// </summary>
        private static global::lorvinor.purchase.framework.store.IPurchaseManager PayingStore(Action finished)
        {
            var purchase = Answering.Make<global::lorvinor.purchase.framework.store.IPurchase>((m, a) =>
            {
                if (m.Name == "finish") finished();
                return m.Name == "get_receipt" ? "receipt" : m.Name == "get_signature" ? "signature" : null;
            });
            // The purchase is wrapped in a Null with its has-value flag set, inside an already
            // completed task, so awaiting buy does not wait.
            return Answering.Make<global::lorvinor.purchase.framework.store.IPurchaseManager>((m, a) => m.Name == "buy"
                ? global::hxasync.Task<object>.forResult<global::lorvinor.purchase.framework.store.PurchaseManagerResult>(new global::haxe.lang.Null<global::lorvinor.purchase.framework.store.PurchaseManagerResult>(global::lorvinor.purchase.framework.store.PurchaseManagerResult.Success(purchase), true), null)
                : null);
        }

        /// <summary>
        /// Verifies a regular chips_100 purchase from the lobby's general payment page under ticket
        /// t-1, with a purchase that only answers its receipt and signature.
        /// </summary>
        private static VerifyResult Verify(NewPaymentService payments)
        {
            var product = new Product();
            product.id = ProductId.fromProductId("chips_100");
            product.screen = PurchaseScreen.GeneralPaymentPageLobby;
            var purchase = Answering.Make<global::lorvinor.purchase.framework.store.IPurchase>((m, a) => m.Name == "get_receipt" ? "receipt" : m.Name == "get_signature" ? "signature" : null);
            return Game.Run(() => payments.verify(purchase, product, PurchaseMode.Regular, "t-1", null));
        }

        [Fact]
        public void A_transaction_in_process_is_asked_for_again_until_the_server_grants_the_chips()
        {
            // Only a status request whose body names t-1 gets Settled. Everything else, including
            // the updateTransaction call, gets InProcess, so the verify has to poll once to
            // succeed.
            using var server = new LoopbackServer(r => (200, r.PathAndQuery.Contains("getTransactionStatus") && r.Body.Contains("t-1") ? Settled : InProcess));

            var result = Verify(Payments(server.Url));

            Assert.Equal("Success", result.getTag());
            var data = (VerifyData)result.@params[0];
            // chipsAmount comes from the bundle's 5000 and price from the cost of 4.99, with the
            // total 1000 + 5000 = 6000.
            Assert.Equal((5000.0, 6000.0, 4.99), (data.chipsAmount, data.totalChips, data.price));
            // One update followed by exactly one status poll: polling stops at the first settled
            // reply.
            Assert.Equal(new[] { "/transaction/updateTransaction.do", "/transaction/getTransactionStatus.do" }, server.Requests.Select(r => r.PathAndQuery.Split('?')[0]));
            // The store receipt travels as signedData in the body of the first (update) request.
            Assert.Contains("signedData=receipt", server.Requests.First().Body);
        }

        [Fact]
        public void A_transaction_still_in_process_after_every_try_is_left_for_the_restore()
        {
            // Every request is answered InProcess, so no poll ever settles.
            using var server = new LoopbackServer(r => (200, InProcess));

            var result = Verify(Payments(server.Url));

            Assert.Equal("RestoreNeeded", result.getTag());
            // One update plus the 3 tries from getNpsPollingTriesCount. After the last try the
            // verify gives up with RestoreNeeded rather than failing.
            Assert.Equal(1 + 3, server.Requests.Count);
        }
            [Fact]
        public void A_regular_purchase_opens_a_transaction_buys_in_the_store_within_it_and_ends_with_the_chips_the_server_granted()
        {
            // createTransaction opens ticket t-1 and every other request is answered Settled.
            using var server = new LoopbackServer(r => (200, r.PathAndQuery.Contains("createTransaction") ? "{\"resultCode\":0,\"result\":{\"transactionTicket\":\"t-1\",\"status\":\"OK\"}}" : Settled));
            var finished = 0;
            var purchase = Answering.Make<global::lorvinor.purchase.framework.store.IPurchase>((m, a) =>
            {
                if (m.Name == "finish") finished++;
                return m.Name == "get_receipt" ? "receipt" : m.Name == "get_signature" ? "signature" : null;
            });
            string tiedTo = null, bought = null;
            var store = Answering.Make<global::lorvinor.purchase.framework.store.IPurchaseManager>((m, a) =>
            {
                // Records the ticket the store purchase is tied to, which must be the one
                // createTransaction returned.
                if (m.Name == "setTransactionId") tiedTo = (string)a[0];
                if (m.Name != "buy") return null;
                bought = (string)a[0];
                return global::hxasync.Task<object>.forResult<global::lorvinor.purchase.framework.store.PurchaseManagerResult>(new global::haxe.lang.Null<global::lorvinor.purchase.framework.store.PurchaseManagerResult>(global::lorvinor.purchase.framework.store.PurchaseManagerResult.Success(purchase), true), null);
            });
            var product = new Product();
            product.id = ProductId.fromProductId("chips_100");
            product.screen = PurchaseScreen.GeneralPaymentPageLobby;
            var executor = new global::lorvinor.purchase.framework.common.services.PurchaseExecutorBuilder(Payments(server.Url), store, Answering.Make<global::lorvinor.controllers.analytics.IAnalyticsTracker>((m, a) => null))
                .setProduct(product).setMode(PurchaseMode.Regular).build();
            // This static delay is zeroed before buy runs, so the executor does not pause between
            // the store purchase and its verification.
            global::lorvinor.purchase.framework.common.services.PurchaseExecutor_addDelayForNewPayments_33__Fun.NEW_PAYMENTS_DELAY_MILLISECONDS = 0;

            var result = Game.Run(() => executor.buy());

            Assert.Equal("Success", result.getTag());
            // The Success parameters come in the order price, chips bought, total chips.
            Assert.Equal((4.99, 5000.0, 6000.0), ((double)result.@params[0], (double)result.@params[1], (double)result.@params[2]));
            // The purchase is tied to t-1, bought as chips_100, and finished exactly once after it
            // was verified.
            Assert.Equal(("t-1", "chips_100", 1), (tiedTo, bought, finished));
            // Only create and update are sent. Because the update reply is already settled, no
            // status poll follows.
            Assert.Equal(new[] { "/transaction/createTransaction.do", "/transaction/updateTransaction.do" }, server.Requests.Select(r => r.PathAndQuery.Split('?')[0]));
            // The verification request names the ticket the transaction was opened with.
            Assert.Contains("transactionTicket=t-1", server.Requests.Last().Body);
        }
        [Fact]
        public void A_store_purchase_the_server_refuses_to_verify_grants_no_chips()
        {
            // The transaction opens normally, but the update that verifies the receipt is answered
            // RECEIPT_VALIDATION_FAILED.
            using var server = new LoopbackServer(r => (200, r.PathAndQuery.Contains("createTransaction") ? "{\"resultCode\":0,\"result\":{\"transactionTicket\":\"t-1\",\"status\":\"OK\"}}" : "{\"resultCode\":0,\"result\":{\"status\":\"RECEIPT_VALIDATION_FAILED\"}}"));
            var balance = new global::britevex.shared.common.model.Balance();
            balance.setRealBalance(100);
            var product = new Product();
            // This product id carries option 5 alongside the store product.
            product.id = new ProductId("chips_100", 5);
            product.screen = PurchaseScreen.GeneralPaymentPageLobby;
            var controller = new global::lorvinor.purchase.ui.common.controllers.PurchaseController(new global::lorvinor.purchase.framework.common.services.PurchaseExecutorBuilder(Payments(server.Url), PayingStore(() => { }), Answering.Make<global::lorvinor.controllers.analytics.IAnalyticsTracker>((m, a) => null)), balance, null);
            controller.product = product;

            var result = Game.Run(() => { controller.start(); return controller.get_result(); });

            // The refused purchase ends the controller with an Error result and leaves the real
            // balance at its 100.
            Assert.Equal(("Error", 100.0), (result.type.getTag(), balance.get_realBalance()));
        }

        [Fact]
        public void A_transaction_the_server_cannot_find_is_verified_again_later_until_its_time_is_out()
        {
            // Every request is answered TRANSACTION_NOT_FOUND.
            using var server = new LoopbackServer(r => (200, "{\"resultCode\":0,\"result\":{\"status\":\"TRANSACTION_NOT_FOUND\"}}"));
            var payments = Payments(server.Url, expiration: 60000);

            // With a 60000 expiration, verifying the same ticket twice leaves it for the restore
            // both times.
            Assert.Equal(new[] { "RestoreNeeded", "RestoreNeeded" }, new[] { Verify(payments).getTag(), Verify(payments).getTag() });

            var expired = Payments(server.Url, expiration: -1);
            // With an expiration of -1, the first verify still gives RestoreNeeded, but the second
            // verify of the same ticket is Rejected.
            Assert.Equal(new[] { "RestoreNeeded", "Rejected" }, new[] { Verify(expired).getTag(), Verify(expired).getTag() });
        }

            [Fact]
        public void The_page_the_server_gives_comes_with_its_options_assets_and_none_comes_when_the_server_fails()
        {
            // The page carries an asset id of 44 in localizedImagesUrls and no userTier. Option 5
            // is the default.
            const string Page = "{\"resultCode\":0,\"result\":{\"paymentPage\":{\"pageId\":3,\"localizedImagesUrls\":{\"assetId\":44},\"options\":["
                + "{\"optionId\":5,\"cost\":4.99,\"mobileProductName\":\"chips_100\",\"defaultOption\":true,\"bundle\":{\"bundleItems\":[{\"skuId\":0,\"quantity\":5000}]}},"
                + "{\"optionId\":6,\"cost\":9.99,\"mobileProductName\":\"chips_200\",\"bundle\":{\"bundleItems\":[{\"skuId\":0,\"quantity\":12000}]}}]}}}";
            // Only the page request succeeds, and any other request gets a 500.
            using var server = new LoopbackServer(r => r.PathAndQuery.Contains("getPaymentPage") ? (200, Page) : (500, ""));
            int askedAsset = 0;
            // Records the asset id it is asked for and answers with an asset for option 6 only,
            // marked with the most popular badge.
            var assets = Answering.Make<global::lorvinor.assets.services.IAssetsService>((m, a) =>
            {
                askedAsset = (int)a[0];
                var map = new global::haxe.ds.IntMap<object>();
                var popular = new global::lorvinor.assets.services.data.PaymentOptionAsset();
                popular.hasMostPopularBadge = true;
                popular.imageUrl = "http://127.0.0.1/6.png";
                map.@set(6, popular);
                return global::hxasync.Task<object>.forResult<global::haxe.ds.IntMap<object>>(new global::haxe.lang.Null<global::haxe.ds.IntMap<object>>(map, true), null);
            });
            // Formats an amount as thousands with a K suffix, for example 5000 becomes 5K.
            var formatter = Answering.Make<global::lorvinor.formatting.amount.IAmountFormatter>((m, a) => ((double)a[0] / 1000) + "K");
            var payments = Payments(server.Url, assets, formatter);

            // 7 is the page type, which the mapped page keeps as its type.
            var page = Game.Run(() => payments.getPaymentPage(7, null));

            Assert.Equal("Some", page.getTag());
            var shown = (PaymentPage)page.@params[0];
            // id 3 comes from the server, type 7 from the call, two options, and asset 44 is what
            // the assets service was asked for.
            Assert.Equal((3, 7, 2, 44), (shown.id, shown.type, shown.options.length, askedAsset));
            var first = (PaymentOption)shown.options[0];
            var second = (PaymentOption)shown.options[1];
            // Option 5 has no asset, so its promotion is Normal. Its 5000 chips are formatted as
            // 5K, and its defaultOption flag makes it the target item.
            Assert.Equal(("Normal", "5K", true, "chips_100"), (first.promotion, first.description, first.isTargetItem, first.id.productId));
            // Option 6 takes its promotion label from the asset's badge and its image from the
            // asset, with its price from the cost.
            Assert.Equal(("Most Popular", "http://127.0.0.1/6.png", 9.99), (second.promotion, second.imageUrl, second.price));

            using var down = new LoopbackServer(r => (500, ""));
            // When the page request fails, getPaymentPage yields None instead of a page.
            Assert.Equal("None", Game.Run(() => Payments(down.Url, assets, formatter).getPaymentPage(7, null)).getTag());
        }
    }
}
