/*
 * Builds the Play Store payment service. One billing connection is bound to the activity and
 * handed to both the transaction manager and the product store, and the service base then works
 * over those two.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Vending.Billing;
using Poker.Mobile.Infra.Application;

namespace Poker.Mobile.Infra.Payments
{
    /// <summary>
    /// Creates the payment service of the Google Play build over the Play Store billing service.
    /// </summary>
    public static class AndroidPaymentServiceFactory
    {
        public static PaymentService Create(Activity activity, IActivityLifecycle<Result, Intent> activityLifecycle, TaskScheduler taskScheduler)
        {
            // Both parts get this one instance, so when the transaction manager's Deinitialize
            // unbinds it, that is also the instance the product store uses.
            var billing = InAppBillingService.Bind(activity);
            return new AndroidPaymentService(
                new AndroidTransactionManager(activity, activityLifecycle, billing, taskScheduler),
                new AndroidProductStore(billing));
        }
    }

    public class AndroidPaymentService : PaymentService
    {
        public AndroidPaymentService(ITransactionManager transactionManager, IProductStore productStore)
            : base(transactionManager, productStore)
        {
        }
    }
}
