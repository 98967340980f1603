/*
 * Checks that PurchaseState lets a caller wait for the running purchase, with a waiter that
 * completes once finishPurchase runs. It also checks that
 * FastPurchaseTargetAmountCalculationStrategy picks its target from the
 * BigBlindBasedFastPurchaseEnabled A/B test element.
 */
using System;
using Tests.ServerComm;
using Xunit;

namespace Tests.Purchase
{
    using global::lorvinor.purchase;
    using global::lorvinor.purchase.ui.paymentpage.fastpurchase;

    /// <summary>One purchase at a time, and the chips a fast purchase aims at.</summary>
    [Collection("TaskUtils")]
    public class PurchaseStateTests
    {
        [Fact]
        public void A_waiter_ends_when_the_running_purchase_finishes()
        {
            var state = new PurchaseState();
            // With no purchase running, the waiter has already succeeded.
            Assert.True(state.waitForPurchaseFinish(null).get_isSuccessed());

            state.startPurchase();
            var waiter = state.waitForPurchaseFinish(null);
            Assert.True(state.get_isPurchaseInProgress());
            // While a purchase runs, the waiter stays incomplete.
            Assert.False(waiter.get_isCompleted());

            state.finishPurchase();
            Assert.False(state.get_isPurchaseInProgress());
            // finishPurchase clears the flag and completes the waiter obtained earlier.
            Assert.True(waiter.get_isSuccessed());
        }

        [Theory]
        [InlineData(false, 1000.0)]
        [InlineData(true, 2500.0)]
        public void A_fast_purchase_aims_at_the_minimum_buy_in_or_in_the_big_blind_test_at_the_big_blinds_it_names(bool bigBlindTest, double target)
        {
            var tests = new global::lorvinor.data.providers.ABTestProvider();
            var element = new global::lorvinor.data.dto.AbTestElement();
            element.Name = "BigBlindBasedFastPurchaseEnabled";
            element.Value = bigBlindTest ? 1 : 0;
            // The A/B data holds only this element, with value 1 turning the big blind test on.
            tests.setAbTestData(new global::Array<object>(new object[] { element }));
            var strategy = new FastPurchaseTargetAmountCalculationStrategy(tests);

            // With the test off, the target is the 1000 minimum buy-in. With it on, the target is
            // 2500, the two 50s multiplied.
            Assert.Equal(target, strategy.calculateTargetAmount(FastPurchaseOrigin.GameTableJoinGame, 1000, 50, 50));
        }
    }
}
