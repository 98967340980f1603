/*
 * Runs store purchases one at a time in the background and reports each outcome through the
 * PurchaseFinished event. Purchase and ProcessPromotedPurchase each wrap the request in an
 * executor and queue it on the thread pool behind a one-slot semaphore, so a second purchase waits
 * until the first finishes. The executor makes the store calls, turns any exception into a
 * PaymentStatus, and raises PurchaseFinished on every path. The event carries whatever product and
 * transaction the executor obtained, and either may be null. The transaction manager is
 * initialized in the constructor and deinitialized in Dispose.
 */
using System;
using System.Threading.Tasks;
using Poker.Mobile.Infra.Logs;
using Poker.Mobile.Infra.Payments.Exceptions;

namespace Poker.Mobile.Infra.Payments
{
    public abstract class PaymentService : IPaymentService, ITransactionLifecycle, IDisposable
    {
        private readonly ITransactionManager _transactionManager;
        private readonly IProductStore _productStore;
        private readonly System.Threading.SemaphoreSlim _semaphore = new System.Threading.SemaphoreSlim(1);

        /// <summary>
        /// Starts with an empty handler, so raising it needs no null check. It is raised on a
        /// thread-pool thread.
        /// </summary>
        public event Action<PaymentStatus, IPaymentTransaction, IProduct> PurchaseFinished = (paymentStatus, transaction, product) => { };

        public bool HasPromotedPurchase { get { return _transactionManager.HasPromotedPurchase; } }
        public string PromotedPurchaseId { get { return _transactionManager.PromotedPurchaseId; } }

        protected PaymentService(ITransactionManager transactionManager, IProductStore productStore)
        {
            _transactionManager = transactionManager;
            _productStore = productStore;
            _transactionManager.Initialize();
        }

        public void Purchase(string productId)
        {
            ExecutePayment(new GamePaymentExecutor(this, productId));
        }

        public void ProcessPromotedPurchase()
        {
            ExecutePayment(new StorePaymentExecutor(this));
        }

        private void ExecutePayment(PaymentExecutor executor)
        {
            // Returns at once; callers get the result only through PurchaseFinished.
            Task.Run(async () =>
            {
                await _semaphore.WaitAsync();
                try
                {
                    await executor.TryPurchaseAsync();
                }
                finally
                {
                    _semaphore.Release();
                }
            });
        }

        private void FinishPurchase(PaymentStatus status, IPaymentTransaction transaction, IProduct product)
        {
            PurchaseFinished(status, transaction, product);
        }

        public Task<IPaymentTransaction[]> GetPendingPurchases()
        {
            return _transactionManager.GetPendingTransactions();
        }

        public void Dispose()
        {
            _transactionManager.Deinitialize();
        }

        private abstract class PaymentExecutor
        {
            protected readonly PaymentService _service;

            private PaymentStatus _paymentStatus;

            protected IProduct _product;
            protected IPaymentTransaction _nativeTransaction;

            protected abstract Task PurchaseAsync();

            public PaymentExecutor(PaymentService service)
            {
                _service = service;
                _paymentStatus = PaymentStatus.None;
            }

            public async Task TryPurchaseAsync()
            {
                _paymentStatus = PaymentStatus.InProgress;
                try
                {
                    await PurchaseAsync();
                    _paymentStatus = PaymentStatus.Completed;
                }
                catch (CannotMakePaymentsException e)
                {
                    BaseLogger.Instance.Info(e.Message);
                    _paymentStatus = PaymentStatus.NotAvailable;
                }
                catch (ProductRequestException e)
                {
                    BaseLogger.Instance.Info(e.Message);
                    _paymentStatus = PaymentStatus.NotAvailable;
                }
                catch (PurchaseException e)
                {
                    BaseLogger.Instance.Error(e);
                    _paymentStatus = PaymentStatus.Failed;
                }
                catch (UserCanceledException e)
                {
                    BaseLogger.Instance.Info(e.Message);
                    _paymentStatus = PaymentStatus.Canceled;
                }
                catch (Exception e)
                {
                    BaseLogger.Instance.Error(e);
                    _paymentStatus = PaymentStatus.Failed;
                }
                finally
                {
                    // Runs on every path, so each executor raises exactly one PurchaseFinished.
                    // After an early failure, _product and _nativeTransaction are still null.
                    _service.FinishPurchase(_paymentStatus, _nativeTransaction, _product);
                }
            }
        }

        private class GamePaymentExecutor : PaymentExecutor
        {
            private readonly string _productId;

            public GamePaymentExecutor(PaymentService service, string productId) : base(service)
            {
                _productId = productId;
            }

            protected override async Task PurchaseAsync()
            {
                if (!_service._transactionManager.CanMakePayments)
                {
                    throw new CannotMakePaymentsException();
                }
                // If the product lookup throws, no transaction is started and the event receives a
                // null product.
                _product = await _service._productStore.GetProductAsync(_productId);
                _nativeTransaction = await _service._transactionManager.StartTransaction(_product);
            }
        }

        private class StorePaymentExecutor : PaymentExecutor
        {
            public StorePaymentExecutor(PaymentService service) : base(service)
            {
            }

            protected override async Task PurchaseAsync()
            {
                if (!_service._transactionManager.CanMakePayments)
                {
                    throw new CannotMakePaymentsException();
                }
                // Without a promoted purchase, the request is reported as Canceled rather than
                // Failed.
                if (!_service._transactionManager.HasPromotedPurchase)
                {
                    throw new UserCanceledException();
                }
                // _product is never set on this path, so promoted purchases finish with a null
                // product.
                _nativeTransaction = await _service._transactionManager.ProcessPromotedPurchase();
            }
        }
    }
}
