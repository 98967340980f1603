/*
 * Runs Play Store purchases for the payment service. Initialize subscribes to activity results.
 * StartTransaction parks a completion source in _purchase and launches the store screen through
 * the task factory, and OnActivityResult later completes that source from the returned intent.
 * Deinitialize unsubscribes and unbinds billing, so purchases must run between Initialize and
 * Deinitialize.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Vending.Billing;
using Poker.Mobile.Infra.Application;
using Poker.Mobile.Infra.Payments.Exceptions;

namespace Poker.Mobile.Infra.Payments
{
    /// <summary>
    /// Purchases through the Play Store: the store's purchase screen is started on the given
    /// scheduler and its outcome comes back as the activity result for PurchaseRequestCode. Paid
    /// purchases stay pending until their transaction is finished (consumed).
    /// </summary>
    internal class AndroidTransactionManager : ITransactionManager
    {
        /// <summary>
        /// OnActivityResult ignores results that carry any other request code.
        /// </summary>
        private const int PurchaseRequestCode = 10001;

        private readonly Activity _activity;
        private readonly IActivityLifecycle<Result, Intent> _activityLifecycle;
        private readonly InAppBillingService _billing;
        private readonly TaskFactory _taskFactory;
        /// <summary>
        /// This is the one outstanding purchase. It is null when nothing is waiting, and each
        /// StartTransaction replaces it.
        /// </summary>
        private TaskCompletionSource<IPaymentTransaction> _purchase;

        public AndroidTransactionManager(Activity activity, IActivityLifecycle<Result, Intent> activityLifecycle, InAppBillingService billing, TaskScheduler taskScheduler)
        {
            _activity = activity;
            _activityLifecycle = activityLifecycle;
            _billing = billing;
            // The factory has no cancellation and uses DenyChildAttach. The scheduler handed in
            // decides which thread launches the purchase screen.
            _taskFactory = new TaskFactory(CancellationToken.None, TaskCreationOptions.DenyChildAttach, TaskContinuationOptions.DenyChildAttach, taskScheduler);
        }

        public bool CanMakePayments => _billing.IsBillingSupported() == BillingResponseCode.Ok;

        /// <summary>
        /// The Play Store has no purchases promoted from the store page.
        /// </summary>
        public bool HasPromotedPurchase => false;
        public string PromotedPurchaseId => null;

        public void Initialize()
        {
            // Without this subscription OnActivityResult never runs, and a started purchase task
            // never completes.
            _activityLifecycle.Resulted += OnActivityResult;
        }

        public void Deinitialize()
        {
            _activityLifecycle.Resulted -= OnActivityResult;
            _billing.Unbind();
        }

        public Task<IPaymentTransaction[]> GetPendingTransactions()
        {
            // Each purchase the store still holds is wrapped together with the billing connection.
            // The list is read synchronously and returned as an already finished task.
            var pending = _billing.GetPurchases()
                .Select(purchase => (IPaymentTransaction)new AndroidPaymentTransaction(_billing, purchase))
                .ToArray();
            return Task.FromResult(pending);
        }

        /// <summary>
        /// One purchase screen at a time (PaymentService runs purchases one by one).
        /// </summary>
        public Task<IPaymentTransaction> StartTransaction(IProduct product)
        {
            // RunContinuationsAsynchronously keeps awaiting code from running inline inside
            // OnActivityResult when the result is set.
            var purchase = new TaskCompletionSource<IPaymentTransaction>(TaskCreationOptions.RunContinuationsAsynchronously);
            // The source is stored before the launch, so a result that arrives as soon as the
            // screen closes still finds it.
            _purchase = purchase;
            return _taskFactory.StartNew(() =>
            {
                var response = _billing.LaunchPurchaseFlow(_activity, product.ProductId, PurchaseRequestCode);
                if (response != BillingResponseCode.Ok)
                {
                    // When the launch is refused, the source is cleared and failed at once, so the
                    // caller gets PurchaseException without waiting for an activity result.
                    _purchase = null;
                    purchase.TrySetException(new PurchaseException($"Purchase of {product.ProductId} could not be started: {response}"));
                }
                // This returns the pending task. Unwrap turns the Task<Task<...>> from StartNew
                // into the purchase task itself.
                return purchase.Task;
            }).Unwrap();
        }

        public Task<IPaymentTransaction> ProcessPromotedPurchase()
        {
            return Task.FromException<IPaymentTransaction>(new UserCanceledException());
        }

        private void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // The source is copied to a local before the field is cleared, so the completion below
            // still has it.
            var purchase = _purchase;
            if (requestCode != PurchaseRequestCode || purchase == null)
                return;
            // The field is cleared before completing, so a repeated result with the same request
            // code finds null and is ignored.
            _purchase = null;

            var result = _billing.GetPurchaseResult(resultCode, data);
            switch (result.ResponseCode)
            {
                case BillingResponseCode.Ok:
                    purchase.TrySetResult(new AndroidPaymentTransaction(_billing, result.Purchase));
                    break;
                case BillingResponseCode.UserCanceled:
                    purchase.TrySetException(new UserCanceledException());
                    break;
                default:
                    purchase.TrySetException(new PurchaseException($"Purchase failed: {result.ResponseCode}"));
                    break;
            }
        }
    }
}
