/*
 * Opens BuyInPopupController inside a ServerPopupsTests Lobby with a fixed real balance and a
 * scripted IPurchaseFacade, then reads its labels, taps or drags its controls and checks the
 * BuyInPopupResult it completes with. Open registers the balance, the facade and an amount
 * formatter in the container. It then builds the popup through ControllerFactory on the game
 * thread, gives it a 1K-5K table with a 1K big blind, and adds it under a started ControllerBase.
 * Purchases records every facade call. When Buys is set, it raises the balance to the amount asked
 * for and answers Purchased; otherwise it answers Closed.
 */
using System.Linq;
using Autofac;
using Xunit;

namespace Tests.Table
{
    using Tests.ServerComm;
    using BuyInPopupController = global::lorvinor.controllers.BuyInPopupController;
    using BuyInPopupResult = global::lorvinor.presenters.popup.BuyInPopupResult;
    using BuyInPopupResultType = global::lorvinor.presenters.popup.BuyInPopupResultType;
    using Lobby = global::Tests.Social.ServerPopupsTests.Lobby;
    using PurchaseResult = global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult;
    using PurchaseResultType = global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType;
    using PurchaseScreen = global::lorvinor.purchase.framework.common.services.data.PurchaseScreen;

    /// <summary>
    /// The buy-in popup as the lobby and the table open it through the controller factory, on its
    /// scene: the table's buy-ins from its minimum to its maximum in steps of the big blind, set at
    /// the most the balance covers; the amount chosen ends it, and one the balance misses asks for
    /// a fast purchase first.
    /// </summary>
    [Collection("TaskUtils")]
    public class BuyInTests
    {
        /// <summary>
        /// The lobby's asset folders, handed to the Lobby for the popup's scene.
        /// </summary>
        private const string PackageConfig = "{\"lobby\":[{\"path\":\"assets/lobby/Popups\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/lobby/Sounds\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/lobby/CommonSounds\",\"hasBip\":true,\"subFolders\":[]}]}";

        /// <summary>The fast purchases asked for; each buys the chips it names when told to.</summary>
        private sealed class Purchases
        {
            /// <summary>
            /// One argument array per facade call, in call order. The tests read index 1 and 2 as
            /// amounts and index 3 as the purchase screen.
            /// </summary>
            public readonly System.Collections.Generic.List<object[]> Asked = new System.Collections.Generic.List<object[]>();
            public bool Buys;
            public global::britevex.shared.common.model.IBalance Balance;

            public global::lorvinor.purchase.IPurchaseFacade Facade()
            {
                return Answering.Make<global::lorvinor.purchase.IPurchaseFacade>((m, a) =>
                {
                    Asked.Add(a);
                    if (Buys)
                    {
                        // The amount asked for becomes the whole balance, so asking for 5000
                        // leaves enough for a 5K buy-in.
                        Balance.setRealBalance((double)a[2]);
                    }
                    // The answer is an already finished task, so the popup goes on at once. It
                    // carries Purchased or Closed and no amount.
                    return global::hxasync.Task<object>.forResult<PurchaseResult>(new global::haxe.lang.Null<PurchaseResult>(new PurchaseResult(Buys ? PurchaseResultType.Purchased : PurchaseResultType.Closed, default(global::haxe.lang.Null<double>)), true), null);
                });
            }
        }

        private static (Lobby lobby, BuyInPopupController popup) Open(global::Tests.Engine.GameActivity activity, Purchases purchases, double balance)
        {
            // The same Balance object is registered in the container and kept by Purchases, so a
            // purchase changes what the popup sees.
            var chips = new global::britevex.shared.common.model.Balance();
            chips.setRealBalance(balance);
            purchases.Balance = chips;
            var lobby = new Lobby(activity, "http://127.0.0.1:9/", PackageConfig, builder =>
            {
                builder.RegisterInstance(chips).As<global::britevex.shared.common.model.IBalance>();
                builder.RegisterInstance(purchases.Facade()).As<global::lorvinor.purchase.IPurchaseFacade>();
                builder.RegisterType<global::heat.formatting.amount.HeatAmountFormatter>().As<global::lorvinor.formatting.chips.IChipsAmountFormatter>().As<global::lorvinor.formatting.amount.IAmountFormatter>();
            });
            BuyInPopupController popup = null;
            lobby.OnGame(() =>
            {
                popup = lobby.Container.Resolve<global::britevex.shared.ControllerFactory>().createEx<BuyInPopupController>(typeof(BuyInPopupController), null).withContext(lobby.Context).build();
                // A table of 1K-5K with a big blind of 1K, as the table opens it.
                popup.setupTableData(1000, 5000, 1000, 1000, 2);
                // This screen is passed on to the fast purchase and checked in the purchase test.
                popup.screen = PurchaseScreen.FastPurchaseGameBuyIn;
                var table = new global::sydenor.common.controllers.infra.ControllerBase();
                // The parent controller is started before the popup is added to it.
                table.start();
                table.addController(popup);
            });
            return (lobby, popup);
        }

        /// <summary>
        /// Visible nodes are listed as "id: text". This returns the text after the prefix, so
        /// "titleTxt: 4K" gives "4K". Single throws when no node or more than one matches.
        /// </summary>
        private static string Text(Evtero.Game game, string id) => game.ListVisibleNodes().Single(n => n.StartsWith(id + ": ")).Substring(id.Length + 2);

        [Fact]
        public void The_table_s_buy_ins_are_offered_at_the_most_the_balance_covers_and_the_amount_chosen_ends_the_popup()
        {
            global::Tests.Engine.Host.Started(activity =>
            {
                var purchases = new Purchases();
                var (lobby, popup) = Open(activity, purchases, 4500);

                // The labels are the minimum, the middle step and the maximum: 1K, 3K and 5K.
                Assert.Equal(("1K", "3K", "5K"), (Text(lobby.Game, "label1"), Text(lobby.Game, "label2"), Text(lobby.Game, "label3")));
                // A balance of 4500 covers 4K but not 5K. With 1K steps, the slider starts at 4K.
                Assert.Equal("4K", Text(lobby.Game, "titleTxt"));
                lobby.Tap("btnBuyIn");
                // Polls until the popup's result task is complete.
                Tests.Start.StartedGame.WaitUntil(() => popup.get_result().get_isCompleted(), "the popup's end");

                BuyInPopupResult result = popup.get_result().get_result().value;
                Assert.Same(BuyInPopupResultType.Selected, result.type);
                Assert.Equal(4000, result.buyIn.value);
                Assert.False(result.userMadePurchase);
                // The balance covered 4K, so no purchase was asked for.
                Assert.Empty(purchases.Asked);
            });
        }

        [Fact]
        public void The_slider_dragged_past_its_left_end_shows_the_least_buy_in_and_the_popup_ends_with_it()
        {
            global::Tests.Engine.Host.Started(activity =>
            {
                var (lobby, popup) = Open(activity, new Purchases(), 4500);

                // The drag goes 1400 to the left, past the slider's end. The value stops at the
                // least buy-in, 1K.
                Assert.True(lobby.Game.Drag("btnValue", -1400, 0));
                Assert.Equal("1K", Text(lobby.Game, "titleTxt"));
                lobby.Tap("btnBuyIn");
                Tests.Start.StartedGame.WaitUntil(() => popup.get_result().get_isCompleted(), "the popup's end");
                Assert.Equal(1000, popup.get_result().get_result().value.buyIn.value);
            });
        }

        [Fact]
        public void An_amount_the_balance_misses_asks_for_chips_first_and_ends_the_popup_only_once_they_are_bought()
        {
            global::Tests.Engine.Host.Started(activity =>
            {
                var purchases = new Purchases();
                var (lobby, popup) = Open(activity, purchases, 4500);
                // The slider dragged to its end, 5K.
                lobby.OnGame(() =>
                {
                    // Step index 4 is the fifth of 1K..5K, that is 5K. valueChanged then tells the
                    // popup that 5000 was chosen.
                    popup._popupPresenter._slideBar._scaleBar.Numeric.Value = 4;
                    popup._popupPresenter._slideBar.valueChanged(5000);
                });

                // The purchase is closed unpaid: the popup stays.
                lobby.Tap("btnBuyIn");
                // 5K is more than the 4500 balance, so tapping asks for a fast purchase.
                Tests.Start.StartedGame.WaitUntil(() => purchases.Asked.Count == 1, "the fast purchase");
                // The purchase asks for 5000 chips, on the buy-in screen set in Open.
                Assert.Equal((5000d, 5000d, PurchaseScreen.FastPurchaseGameBuyIn), ((double)purchases.Asked[0][1], (double)purchases.Asked[0][2], (PurchaseScreen)purchases.Asked[0][3]));
                // The purchase came back Closed, so the popup must still be open.
                Assert.False(popup.get_result().get_isCompleted());

                purchases.Buys = true;
                lobby.Tap("btnBuyIn");
                // Now the purchase raises the balance to 5000, so the same tap ends the popup with
                // 5K. userMadePurchase then reports the purchase.
                Tests.Start.StartedGame.WaitUntil(() => popup.get_result().get_isCompleted(), "the popup's end");
                BuyInPopupResult result = popup.get_result().get_result().value;
                Assert.Same(BuyInPopupResultType.Selected, result.type);
                Assert.Equal(5000, result.buyIn.value);
                Assert.True(result.userMadePurchase);
            });
        }
    }
}
