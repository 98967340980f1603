/*
 * Checks that a purchase made with no store to bill through ends with PurchaseFinished giving
 * NotAvailable and no transaction, and that it leaves no pending purchase. The completion source
 * runs continuations asynchronously, so the test doesn't resume inside the event handler, and
 * TrySetResult ignores any later event instead of throwing.
 */
using System;
using System.Threading.Tasks;
using Poker.Mobile.Infra.Payments;
using Xunit;

namespace Tests.AndroidInfra
{
    [Collection("TaskUtils")]
    public class PaymentTests
    {
        [Fact]
        public async Task PurchaseWithoutTheStoreEndsNotAvailableAndUnpaid()
        {
            var activity = new HostActivity();
            var service = AndroidPaymentServiceFactory.Create(activity, activity, TaskScheduler.Default);
            var finished = new TaskCompletionSource<(PaymentStatus, IPaymentTransaction)>(TaskCreationOptions.RunContinuationsAsynchronously);
            service.PurchaseFinished += (status, transaction, product) => finished.TrySetResult((status, transaction));

            service.Purchase("chips_100");

            var (purchaseStatus, paidTransaction) = await finished.Task.WaitAsync(TimeSpan.FromSeconds(10));
            Assert.Equal(PaymentStatus.NotAvailable, purchaseStatus);
            Assert.Null(paidTransaction);
            Assert.Empty(await service.GetPendingPurchases());
        }
    }
}
