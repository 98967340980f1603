/*
 * Each test opens a Shop, the Tests.Lobby.Lobby fixture with a running game, and shows a screen
 * through IPurchaseFacade or builds a popup controller through ControllerFactory. It then reads
 * texts and taps buttons by their names, and checks the result task and the chips. Shop.Start
 * returns the screen's result task, and Shop.Result reads it once the screen has closed. Where
 * chips must stay or grow, both the client's IBalance and ServerChips are compared with the amount
 * read before the test acts.
 */
using Xunit;

namespace Tests.Purchase
{
    using global::lorvinor.purchase;
    using global::lorvinor.purchase.framework.common.services.data;
    using global::lorvinor.purchase.ui.common.controllers.data;
    using IBalance = global::britevex.shared.common.model.IBalance;
    using Shop = global::Tests.Lobby.Lobby;

    /// <summary>
    /// The purchase screens as a lobby or a table opens them through the purchase facade, and the
    /// reward and video popups, against the game servers' stand-in: the store, a purchase the
    /// device's store can't make, the fast purchase, a reward the server grants, a purchase the
    /// server completed later and a video there is none of.
    /// </summary>
    [Collection("TaskUtils")]
    public class StoreTests
    {
        [Fact]
        public void The_store_shows_the_payment_servers_packages_with_the_players_league_benefit_from_the_store_data()
        {
            using var shop = new Shop();
            var facade = shop.Resolve<IPurchaseFacade>();

            var store = shop.Start(() => facade.showPaymentPage(shop.Controller, PurchaseScreen.GeneralPaymentPageLobby));

            // The third package's price label, among the five packages the page shows.
            Assert.Equal("$9.99>", shop.Texts("txtChipPrice")[2]);
            Assert.Equal(5, shop.Texts("txtChipPrice").Length);
            // The player's bronze league has a multiplier of x1.
            Assert.Equal(("BRONZE LEAGUE BENEFITS: ", "x1"), (shop.Text("benefitsTitle"), shop.Text("benefits")));
            shop.Tap("btnCloseX");
            // Closing with the X ends the store with a Closed result.
            Assert.Equal("Closed", Shop.Result<PurchaseResult>(store).type.getTag());
        }

        [Fact]
        public void A_package_the_devices_store_cannot_pay_for_is_told_in_the_error_popup_and_grants_no_chips()
        {
            using var shop = new Shop();
            var facade = shop.Resolve<IPurchaseFacade>();
            // The server's chips before the purchase, to show afterwards that nothing was granted.
            double chips = shop.ServerChips();

            var store = shop.Start(() => facade.showPaymentPage(shop.Controller, PurchaseScreen.GeneralPaymentPageLobby));
            // Tapping a package starts a store purchase that the device's store cannot make, which
            // opens the error popup.
            shop.Tap("btnItem");

            Assert.Equal(global::lorvinor.text.generated.LocalizedText_en.purchaseNotAvailableErrorMessage, shop.Text("multilineText"));
            shop.Tap("btn1");
            Assert.Equal("NotAvailable", Shop.Result<PurchaseResult>(store).type.getTag());
            // Both the client's balance and the server's chips are still the amount read before
            // the purchase.
            Assert.Equal((chips, chips), (shop.Resolve<IBalance>().get_realBalance(), shop.ServerChips()));
        }

        [Fact]
        public void The_fast_purchase_offers_a_package_for_the_chips_the_table_needs_while_its_popup_is_told_shown()
        {
            using var shop = new Shop();
            var facade = shop.Resolve<IPurchaseFacade>();
            var shown = new Tests.ServerComm.Heard();
            var hidden = new Tests.ServerComm.Heard();
            var events = shop.Resolve<global::lorvinor.events.IEventDispatcher>();
            // The listeners are added on the game's side before the popup opens, so its shown
            // event is heard.
            shop.OnGame(() =>
            {
                events.addListener("FAST_PURCHASE_POPUP_SHOWED", shown);
                events.addListener("FAST_PURCHASE_POPUP_HIDDEN", hidden);
            });

            var offer = shop.Start(() => facade.makeFastPurchase(shop.Controller, 1000, 1000, PurchaseScreen.FastPurchaseGameBuyIn));

            // The popup offers a package for $1.99 and names the 1000 minimum from the call.
            Assert.Equal(("FOR $1.99", "You need at least $1,000 to enter this table"), (shop.Text("txtPrice"), shop.Text("txtTitleMinBalance")));
            Assert.Single(shown.Data);
            // While the popup is up, the shown event has been heard once and the hidden event not
            // yet.
            Assert.Empty(hidden.Data);
            shop.Tap("CloseBtn");
            Assert.Equal("Closed", Shop.Result<PurchaseResult>(offer).type.getTag());
            // Closing the popup ends it as Closed and sends the hidden event once.
            Assert.Single(hidden.Data);
        }

        [Fact]
        public void A_reward_the_server_queued_shows_in_the_lobby_and_is_claimed_on_collect_and_added_to_the_chips()
        {
            // The Shop starts with one queued server popup of sequence 7, carrying a 2500 reward
            // under rewardId r-7.
            using var shop = new Shop("[{\"Seq\":7,\"Msg\":\"<t>17</t><header>Welcome back</header><body>A gift</body><reward>2500</reward><rewardId>r-7</rewardId>\"}]");
            double chips = shop.ServerChips();

            // The header is shown upper-cased and the reward is formatted as $2,500.
            Assert.Equal(("WELCOME BACK", "A gift", "$2,500"), (shop.Text("txtTitle"), shop.Text("txtBody"), shop.Text("txtCoins")));
            // The popup hears its button once its sequence has come to the wait for it, so the tap is made again until the chips come.
            Tests.Start.StartedGame.WaitUntil(() => shop.ServerChips() == chips + 2500 && shop.Resolve<IBalance>().get_realBalance() == chips + 2500 || (shop.Game.Tap("btnCollect") && false), "the reward's chips", shop.Game);
            // Once the reward is collected, the popup's button goes away.
            Tests.Start.StartedGame.WaitUntil(() => !shop.Shows("btnCollect"), "the popup closed", shop.Game);
        }

        [Fact]
        public void A_purchase_the_server_completed_later_shows_the_purchase_success_popup_with_the_chips_bought()
        {
            using var shop = new Shop();
            double chips = shop.Resolve<IBalance>().get_realBalance();
            var popup = new global::lorvinor.data.dto.ServerPopupDTO();
            popup.Seq = 8;
            // The popup message carries an amount of 60000, which the popup shows and adds to the
            // balance.
            popup.message = "<t>14</t><amount>60000</amount>";
            // The controller is created under the name DELAYED_PURCHASE_COMPLETE and is cast below
            // to DelayedPurchaseCompleteController to read its view.
            var completed = shop.Resolve<global::britevex.shared.ControllerFactory>().createExNamed<global::lorvinor.serverpopup.DynamicPopupController>(typeof(global::lorvinor.serverpopup.DynamicPopupController), "DELAYED_PURCHASE_COMPLETE", null).withContext(shop.Controller.viewContext).build();
            // The popup's data is set before the controller is added to the lobby.
            completed.setupData(popup);

            var shown = shop.Start(() =>
            {
                shop.Controller.addController(completed);
                return completed.get_result();
            });

            // The popup closes itself once its animation has shown the chips.
            Assert.Equal("MADE_PURCHASE", Shop.Result<global::lorvinor.serverpopup.ServerPopupResult>(shown).type.getTag());
            // The amount is shown formatted as $60,000.
            Assert.Equal("$60,000", ((global::lorvinor.serverpopup.DelayedPurchaseCompleteController)completed)._presenter.popup.view.txtValue.FormattedTextLine.Text);
            // The client's balance rises by the 60000 from the message.
            Assert.Equal(chips + 60000, shop.Resolve<IBalance>().get_realBalance());
        }

        [Fact]
        public void A_video_asked_for_when_the_ads_network_has_none_is_told_in_the_error_popup_and_grants_nothing()
        {
            using var shop = new Shop();
            double chips = shop.Resolve<IBalance>().get_realBalance();
            // The video popup is built in the lobby's view context and added inside Start, so its
            // result task can be awaited.
            var video = shop.Resolve<global::britevex.shared.ControllerFactory>().createEx<global::lorvinor.advertisement.controllers.AdvertisementPopupController>(typeof(global::lorvinor.advertisement.controllers.AdvertisementPopupController), null).withContext(shop.Controller.viewContext).build();

            var offered = shop.Start(() =>
            {
                shop.Controller.addController(video);
                return video.get_result();
            });
            shop.Tap("btnWatch");

            // The popup's watch button leads to the generic video error text.
            Assert.Equal(global::lorvinor.text.generated.LocalizedText_en.videoPlayingGenericError, shop.Text("multilineText"));
            shop.Tap("btn1");
            // The popup ends as NotAvailable and the balance keeps the amount read before.
            Assert.Equal("NotAvailable", Shop.Result<global::lorvinor.advertisement.services.data.AdvertisementServiceResult>(offered).getTag());
            Assert.Equal(chips, shop.Resolve<IBalance>().get_realBalance());
        }
    }
}
