/*
 * Drives PaymentService through a stub store whose StartTransaction runs a replaceable hook. The
 * hook can delay or throw, so the tests can check which PaymentStatus, transaction and product
 * each purchase reports through PurchaseFinished, and that purchases run one at a time.
 */
using System;
using System.Threading.Tasks;
using Poker.Mobile.Infra.Payments;
using Poker.Mobile.Infra.Payments.Exceptions;
using Xunit;

namespace Tests.Infra
{
    public class PaymentServiceTests
    {
        private sealed class Product : IProduct
        {
            public double LocalCurrencyAmount => 4.99;
            public string LocalCurrencyCode => "EUR";
            public string ProductId { get; set; }
        }

        private sealed class Transaction : IPaymentTransaction
        {
            /// <summary>
            /// The ID is derived from the product, so the tests can tell which purchase a
            /// transaction belongs to.
            /// </summary>
            public string TransactionId => "t-" + ProductId;
            public string ValidationInfo => "receipt";
            public string Signature => "sig";
            public string ProductId { get; set; }
            public void Finish() { }
        }

        /// <summary>The store side that the Android part provides: StartTransaction runs OnStart, which may throw.</summary>
        private sealed class Store : ITransactionManager, IProductStore
        {
            public bool CanMakePayments { get; set; } = true;
            public bool HasPromotedPurchase { get; set; }
            public string PromotedPurchaseId => "promo";
            /// <summary>
            /// Replaced per test. A throw inside it faults the StartTransaction task, because that
            /// method is async.
            /// </summary>
            public Func<IProduct, Task> OnStart = product => Task.CompletedTask;
            /// <summary>
            /// Counts product lookups, so a test can prove that the lookup was skipped.
            /// </summary>
            public int ProductRequests;

            public Task<IProduct> GetProductAsync(string productId)
            {
                ProductRequests++;
                return Task.FromResult<IProduct>(new Product { ProductId = productId });
            }

            public async Task<IPaymentTransaction> StartTransaction(IProduct product)
            {
                await OnStart(product);
                return new Transaction { ProductId = product.ProductId };
            }

            public Task<IPaymentTransaction> ProcessPromotedPurchase() => Task.FromResult<IPaymentTransaction>(new Transaction { ProductId = PromotedPurchaseId });
            public Task<IPaymentTransaction[]> GetPendingTransactions() => Task.FromResult(new IPaymentTransaction[0]);
            public void Initialize() { }
            public void Deinitialize() { }
        }

        private sealed class Service : PaymentService
        {
            public Service(Store store) : base(store, store) { }
        }

        private readonly Store _store = new Store();
        private readonly Service _service;

        public PaymentServiceTests()
        {
            // PaymentService logs through BaseLogger.Instance, so it must exist before the service
            // is built.
            MemoryLogger.EnsureInstance();
            _service = new Service(_store);
        }

        /// <summary>
        /// Subscribes before calling start, so a purchase that finishes synchronously is still
        /// caught. TrySetResult keeps only the first result.
        /// </summary>
        private async Task<(PaymentStatus status, IPaymentTransaction transaction, IProduct product)> Finish(Action start)
        {
            var finished = new TaskCompletionSource<(PaymentStatus, IPaymentTransaction, IProduct)>();
            _service.PurchaseFinished += (status, transaction, product) => finished.TrySetResult((status, transaction, product));
            start();
            return await Wait.For(finished);
        }

        [Theory]
        [InlineData(null, PaymentStatus.Completed)]
        [InlineData("cancel", PaymentStatus.Canceled)]
        [InlineData("declined", PaymentStatus.Failed)]
        [InlineData("unknown product", PaymentStatus.NotAvailable)]
        public async Task Purchase_reports_the_store_outcome(string error, PaymentStatus expected)
        {
            // Each exception maps to its own status: UserCanceledException to Canceled,
            // ProductRequestException to NotAvailable, and PurchaseException to Failed.
            _store.OnStart = product => error switch
            {
                null => Task.CompletedTask,
                "cancel" => throw new UserCanceledException(),
                "unknown product" => throw new ProductRequestException(error),
                _ => throw new PurchaseException(error)
            };

            var (status, transaction, product) = await Finish(() => _service.Purchase("chips_100"));

            Assert.Equal(expected, status);
            // The product is reported even when the purchase fails.
            Assert.Equal("chips_100", product.ProductId);
            // On success, the ID is "t-" plus the product ID; on failure, the transaction is null.
            Assert.Equal(error == null ? "t-chips_100" : null, transaction?.TransactionId);
        }

        [Fact]
        public async Task Purchase_is_not_available_when_the_device_cannot_pay()
        {
            _store.CanMakePayments = false;

            var (status, _, product) = await Finish(() => _service.Purchase("chips_100"));

            Assert.Equal((PaymentStatus.NotAvailable, null), (status, product));
            // When payments are not possible, Purchase stops before any product lookup and reports
            // no product.
            Assert.Equal(0, _store.ProductRequests);
        }

        [Fact]
        public async Task Promoted_purchase_completes_only_when_one_is_pending()
        {
            // Without a pending promoted purchase, the result is Canceled rather than an error.
            Assert.Equal(PaymentStatus.Canceled, (await Finish(_service.ProcessPromotedPurchase)).status);

            _store.HasPromotedPurchase = true;
            var (status, transaction, _) = await Finish(_service.ProcessPromotedPurchase);
            // The completed transaction is the one from ProcessPromotedPurchase, with product ID
            // "promo".
            Assert.Equal((PaymentStatus.Completed, "promo"), (status, transaction.ProductId));
        }

        [Fact]
        public async Task A_second_purchase_waits_until_the_first_one_is_finished()
        {
            var firstStarted = new TaskCompletionSource<bool>();
            var releaseFirst = new TaskCompletionSource<bool>();
            var order = new System.Collections.Concurrent.ConcurrentQueue<string>();
            // Only "first" blocks: it signals that it has started and then waits on releaseFirst.
            // Other products go straight through.
            _store.OnStart = product =>
            {
                order.Enqueue("start " + product.ProductId);
                if (product.ProductId != "first") return Task.CompletedTask;
                firstStarted.SetResult(true);
                return releaseFirst.Task;
            };
            var bothDone = new TaskCompletionSource<bool>();
            _service.PurchaseFinished += (status, transaction, product) =>
            {
                order.Enqueue("finish " + product.ProductId);
                if (product.ProductId == "second") bothDone.SetResult(true);
            };

            // Purchase is not awaited here; its outcome arrives only through PurchaseFinished.
            _service.Purchase("first");
            await Wait.For(firstStarted);
            _service.Purchase("second");
            // The delay gives "second" time to start if it were not queued, so a wrong start order
            // would show up in the order list.
            await Task.Delay(200);
            releaseFirst.SetResult(true);
            await Wait.For(bothDone);

            // "second" starts only after "first" has finished.
            Assert.Equal(new[] { "start first", "finish first", "start second", "finish second" }, order.ToArray());
        }
    }
}
