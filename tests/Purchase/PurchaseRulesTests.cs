/*
 * Checks three decisions directly, building each object with null for the collaborators the
 * checked method does not touch. PurchaseFacade.assertOwnerIsInCorrectState is checked through an
 * owner's life cycle. FastPurchaseController.pickOption is checked against a target amount.
 * StoreController.getBenefit is checked against a league name.
 */
using Xunit;

namespace Tests.Purchase
{
    using global::lorvinor.purchase;
    using global::lorvinor.purchase.framework.common.services.data;
    using global::lorvinor.purchase.framework.ops.communicators.data;
    using ControllerBase = global::sydenor.common.controllers.infra.ControllerBase;

    /// <summary>
    /// The rules the purchase screens rest on: which owner may open one, which package the fast
    /// purchase offers and which league benefit the store shows.
    /// </summary>
    public class PurchaseRulesTests
    {
        /// <summary>Asks the facade about itself while it is being disposed.</summary>
        private sealed class Owner : ControllerBase
        {
            private readonly PurchaseFacade _facade;
            /// <summary>
            /// Starts true, so a false read after Dispose can only have come from onDispose.
            /// </summary>
            public bool AcceptedWhileDisposing = true;

            public Owner(PurchaseFacade facade)
            {
                _facade = facade;
            }

            public override void onDispose()
            {
                // onDispose runs while Dispose is under way, so this records the facade's answer
                // for an owner that is being disposed.
                AcceptedWhileDisposing = _facade.assertOwnerIsInCorrectState(this);
            }
        }

        [Fact]
        public void Only_an_initialized_owner_that_is_not_being_disposed_or_disposed_gets_a_purchase_screen()
        {
            var facade = new PurchaseFacade(null, null);
            var owner = new Owner(facade);

            // A created owner that has not been started is refused.
            bool created = facade.assertOwnerIsInCorrectState(owner);
            owner.start();
            bool running = facade.assertOwnerIsInCorrectState(owner);
            owner.Dispose();

            // The order is created, running, while disposing, and disposed: only the running owner
            // is accepted.
            Assert.Equal((false, true, false, false), (created, running, owner.AcceptedWhileDisposing, facade.assertOwnerIsInCorrectState(owner)));
            // A null owner is refused too.
            Assert.False(facade.assertOwnerIsInCorrectState(null));
        }

        /// <summary>
        /// Each option has only chipsAmout set, and options are added in argument order.
        /// </summary>
        private static PaymentPage Page(params double[] chips)
        {
            var page = new PaymentPage();
            foreach (double amount in chips)
            {
                var option = new PaymentOption();
                option.chipsAmout = amount;
                page.options.push(option);
            }
            return page;
        }

        [Fact]
        public void The_fast_purchase_offers_the_smallest_package_that_reaches_the_target_and_the_largest_when_none_does()
        {
            var balance = new global::britevex.shared.common.model.Balance();
            balance.setRealBalance(10000);
            var fast = new global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseController(null, balance, null, null, null);
            // The amounts are out of order, so the picks below cannot come from position.
            PaymentPage page = Page(150000, 20000, 60000);

            fast.targetAmount = 50000;
            // With a target of 50000, 20000 falls short and 60000 is the smallest package that
            // reaches it, while 150000 is larger.
            double reaching = fast.pickOption(page).chipsAmout;
            // No package reaches 1000000, so the pick falls back to the largest, 150000.
            fast.targetAmount = 1000000;

            Assert.Equal((60000.0, 150000.0), (reaching, fast.pickOption(page).chipsAmout));
            // A page with no options yields null.
            Assert.Null(fast.pickOption(Page()));
        }

        [Fact]
        public void The_store_shows_the_benefit_of_the_players_league_and_none_for_a_league_without_one()
        {
            var store = new StoreDTO();
            store.Benefits = new global::Array<object>();
            foreach ((string league, double multiplier) in new[] { ("silver", 1.2), ("gold", 1.5) })
            {
                var benefit = new BenefitDTO();
                benefit.leagueName = league;
                benefit.multiplier = multiplier;
                store.Benefits.push(benefit);
            }
            var controller = new global::lorvinor.purchase.ui.paymentpage.general.controllers.StoreController(null, null, null, null);

            // gold finds its 1.5 multiplier, and bronze, absent from the list, gets 1.0.
            Assert.Equal((1.5, 1.0), (controller.getBenefit(store, "gold"), controller.getBenefit(store, "bronze")));
        }
    }
}
