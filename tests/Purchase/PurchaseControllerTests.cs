/*
 * Runs PurchaseController and RestorePurchaseController against a builder whose executor answers
 * with a fixed PurchaseServiceResult. Each test unwraps the PurchaseResult the controller ends
 * with. All stubbed calls return completed tasks, so a controller has its result as soon as start
 * returns. The checks cover which result type each outcome maps to, and whether the balance is
 * changed.
 */
using System;
using Tests.ServerComm;
using Xunit;

namespace Tests.Purchase
{
    using global::lorvinor.purchase.framework.common.services;
    using global::lorvinor.purchase.framework.common.services.data;
    using global::lorvinor.purchase.ui.common.controllers;

    /// <summary>
    /// What the purchase screens get from a purchase: the executor's outcome as a PurchaseResult,
    /// and the player's chips set to the server's total after a verified one.
    /// </summary>
    [Collection("TaskUtils")]
    public class PurchaseControllerTests
    {
        /// <summary>
        /// The executor answers buy with outcome, collectPendingPurchasesFromStore with Unit, and
        /// hasPendingPurchases with pending. asked receives the name of every executor member
        /// called.
        /// </summary>
        private static IPurchaseExecutorBuilder Builder(PurchaseServiceResult outcome, bool pending, Action<string> asked)
        {
            IRestorePurchaseExecutor executor = Answering.Make<IRestorePurchaseExecutor>((m, a) =>
            {
                asked(m.Name);
                return m.Name switch
                {
                    "buy" => global::hxasync.Task<object>.forResult<PurchaseServiceResult>(new global::haxe.lang.Null<PurchaseServiceResult>(outcome, true), null),
                    "collectPendingPurchasesFromStore" => global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null),
                    "hasPendingPurchases" => pending,
                    _ => null,
                };
            });
            IPurchaseExecutorBuilder builder = null;
            // The builder returns itself from every member except build, so a chain of setters
            // works. It is declared before the lambda so the lambda can capture it.
            builder = Answering.Make<IPurchaseExecutorBuilder>((m, a) => m.Name == "build" ? executor : builder);
            return builder;
        }

        private static global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult Run(PurchaseController controller)
        {
            controller.withSpinnerOverlay = false;
            // initialize precedes start, and the spinner overlay is turned off before either of
            // them runs.
            controller.initialize();
            controller.start();
            var result = controller.get_result();
            // The result must already have succeeded here, since nothing is awaited between start
            // and this read.
            Assert.True(result.get_isSuccessed());
            return result.get_result().@value;
        }

        [Theory]
        [InlineData(0, "NotCharged")]
        [InlineData(1, "Closed")]
        [InlineData(2, "NotAvailable")]
        public void An_unpaid_purchase_leaves_the_chips_alone(int outcome, string type)
        {
            var balance = new global::britevex.shared.common.model.Balance();
            balance.setRealBalance(100);
            // The index picks the outcome: 0 NotCharged, 1 Cancelled (shown as Closed), 2
            // NotAvailable.
            var none = new[] { PurchaseServiceResult.NotCharged, PurchaseServiceResult.Cancelled, PurchaseServiceResult.NotAvailable };

            var result = Run(new PurchaseController(Builder(none[outcome], false, m => { }), balance, null));

            // An unpaid outcome carries no amount and leaves the balance at its 100.
            Assert.Equal((type, false, 100.0), (result.type.getTag(), result.amount.hasValue, balance.get_realBalance()));
        }

        [Fact]
        public void A_verified_purchase_sets_the_chips_to_the_servers_total()
        {
            var balance = new global::britevex.shared.common.model.Balance();

            // Success with price 4.99, 5000 chips bought and a server total of 5100.
            var result = Run(new PurchaseController(Builder(PurchaseServiceResult.Success(4.99, 5000, 5100), false, m => { }), balance, null));

            // The amount is the 5000 bought, while the balance becomes the 5100 total, not its old
            // value plus 5000.
            Assert.Equal(("Purchased", 5000.0, 5100.0), (result.type.getTag(), result.amount.@value, balance.get_realBalance()));
        }

        [Fact]
        public void A_restore_without_pending_purchases_buys_nothing()
        {
            var asked = new System.Collections.Generic.List<string>();

            // No pending purchases are reported, so the restore has nothing to buy.
            var result = Run(new RestorePurchaseController(Builder(PurchaseServiceResult.Success(1, 1, 1), false, asked.Add), new global::britevex.shared.common.model.Balance(), null));

            Assert.Equal("Closed", result.type.getTag());
            // The executor's buy is never called.
            Assert.DoesNotContain("buy", asked);
        }
    }
}
