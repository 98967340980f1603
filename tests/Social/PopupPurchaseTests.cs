/*
 * Runs server popups through a full started game whose server queues them from a popups JSON. The
 * tests tap the popups' buttons and check the text shown, the results reported and what the
 * player's server state records. InApp builds a type 11 message and inserts the action attributes
 * with their quotes escaped for JSON. TapMessage waits until a new message can be closed before it
 * taps. Server state is read inside its lock.
 */
using Xunit;

namespace Tests.Social
{
    using Tests.Start;
    using InAppController = global::lorvinor.serverpopup.inapp.InAppController;

    /// <summary>
    /// Server popups that sell or lead out of the game, queued in the stand-in's popups.json for
    /// the guest of the started game, as the lobby shows them.
    /// </summary>
    [Collection("TaskUtils")]
    public class PopupPurchaseTests
    {
        /// <summary>An in-app message with the action given, {base} the stand-in's URL.</summary>
        private static string InApp(int seq, string action) =>
            "{\"Seq\":" + seq + ",\"Type\":11,\"Msg\":\"<id>m" + seq + "</id><bg>{base}images/m" + seq + ".png</bg><action " + action.Replace("\"", "\\\"") + "/>\"}";

        /// <summary>Taps the button of the in-app message shown after the one given, once its picture is there (the spinner covers it until then).</summary>
        private static InAppController TapMessage(StandInPopupsTests.Program program, InAppController previous = null)
        {
            InAppController message = null;
            // The message != previous check makes chained calls tap each queued message once,
            // instead of tapping the one already handled again.
            StartedGame.WaitUntil(() => (message = program.Find<InAppController>()) != null && message != previous && message._popupController?._presenter?._closeAllowed == true, "the message's button");
            program.Tap("btn1");
            return message;
        }

        [Fact]
        public void A_promotion_item_a_message_sells_goes_to_the_devices_store_which_cannot_pay()
        {
            // The action names a product and an option; a purchase cannot complete here, so the
            // error text is shown.
            using var program = new StandInPopupsTests.Program("[" + InApp(3, "id=\"2\" productId=\"chips_60000\" optionId=\"2\"") + "]");
            TapMessage(program);

            Assert.Equal(global::lorvinor.text.generated.LocalizedText_en.purchaseNotAvailableErrorMessage, program.Text("multilineText"));
            program.Tap("btn1");
            StartedGame.WaitUntil(() => program.Results.Count == 1, "the popup's result");
            lock (program.Server.State.Lock)
            {
                // A transaction claim ending in the option id 2 is recorded, while the chips stay
                // at 20000.
                Assert.Contains(program.Me.Claimed, c => c.StartsWith("transaction:") && c.EndsWith(":2"));
                Assert.Equal(20000d, program.Me.Chips);
            }
        }

        [Fact]
        public void A_balance_a_message_asks_for_is_offered_as_the_package_that_reaches_it()
        {
            using var program = new StandInPopupsTests.Program("[" + InApp(3, "id=\"20\" balance=\"50000\" name=\"Rule\"") + "]");
            TapMessage(program);

            // A balance of 50000 is offered as the 60,000 chips package.
            Assert.Equal(("$60,000 CHIPS", "You need at least $50,000 to enter this table"), (program.Text("txtChips"), program.Text("txtTitleMinBalance")));
        }

        [Fact]
        public void The_messages_still_queued_after_an_unpaid_fast_purchase_show_one_after_the_other()
        {
            using var program = new StandInPopupsTests.Program("[" + InApp(3, "id=\"17\" gameMode=\"ph\" minBuyIn=\"40000\"") + "," + InApp(4, "id=\"18\" name=\"A\"") + "," + InApp(5, "id=\"18\" name=\"B\"") + "]");
            // The first message asks to join a table with a minimum buy-in; closing the popup that
            // follows lets the next two messages show in order.
            var joining = TapMessage(program);
            program.Tap("CloseBtn");
            // Taps message 4 after the first message, then message 5 after message 4.
            TapMessage(program, TapMessage(program, joining));

            // Five popups are consumed in all.
            StartedGame.WaitUntil(() => program.Me.PopupsConsumed == 5, "the popups seen");
            lock (program.Server.State.Lock)
            {
                Assert.Contains("action:A:", program.Me.Claimed);
                Assert.Contains("action:B:", program.Me.Claimed);
            }
        }

        [Fact]
        public void Rate_us_contact_opens_the_support_page() => StartToLobbyTests.WithPagesOpened(urls =>
        {
            using var program = new StandInPopupsTests.Program("[{\"Seq\":3,\"Type\":0,\"Msg\":\"<t>19</t>\"}]");
            // One star leads to the contact button, which is tapped next.
            program.Tap("btnStar1");
            program.Tap("btnContact");

            StartedGame.WaitUntil(() => !urls.IsEmpty, "a page to open");
            Assert.Contains(urls, url => url.StartsWith(program.Server.BaseUrl + "support/page"));
        });
    }
}
