/*
 * The lobby reads promotions and bonuses from JSON files in the server's data directory when it is
 * entered. Each test writes one file first, then enters the lobby and drives its UI. The first
 * test checks a personal offer. The second checks two promotions sharing one lobby button. The
 * third checks invite bonuses that pay into the balance.
 */
using System.IO;
using System.Linq;
using Tests.Start;
using Xunit;

namespace Tests.Lobby
{
    /// <summary>What the lobby takes from the stand-in's data folder, from the start: a personal offer, lobby promotions and bonuses waiting for a new player.</summary>
    [Collection("TaskUtils")]
    public class LobbyDataTests
    {
        [Fact]
        public void A_personal_offer_shows_at_once_then_on_the_deal_button_and_its_action_opens_the_store()
        {
            using var game = new StartedGame();
            // The file is written before EnterLobby so the lobby's first data request already
            // finds the offer.
            File.WriteAllText(Path.Combine(game.Server.DataDirectory, "promotions.json"),
                "{\"PersonalOffer\":{\"Popup\":{\"Seq\":0,\"Type\":11,\"Msg\":\"<id>deal</id><bg>" + game.Server.BaseUrl + "images/deal.png</bg><action id=\\\"3\\\"/>\"}}}");
            game.EnterLobby();
            StartedGame.WaitUntil(() => game.Shows("sceneInApp"), "the offer", game.Game);
            // Closing the offer that opened on entry lets the test reopen it from the deal button.
            game.Tap("btnClose");
            game.Tap("btnDeal");
            // The offer's action (3) opens the store.
            game.Tap("btn1");
            StartedGame.WaitUntil(() => game.Shows("scenePaymentPage_16x9"), "the store", game.Game);
        }

        [Fact]
        public void Two_lobby_promotions_take_turns_on_one_button_which_opens_a_message()
        {
            using var game = new StartedGame();
            // Builds one lobby button entry whose image and popup id both use the given name, so
            // the images seen later tell the two promotions apart.
            string Button(string name) => "{\"ImageUrl\":\"" + game.Server.BaseUrl + "images/" + name + ".png\",\"Popup\":{\"Seq\":0,\"Type\":11,\"Msg\":\"<id>" + name + "</id><bg>" + game.Server.BaseUrl + "images/offer.png</bg>\"}}";
            File.WriteAllText(Path.Combine(game.Server.DataDirectory, "promotions.json"), "{\"LobbyButtons\":[" + Button("one") + "," + Button("two") + "]}");
            game.EnterLobby();
            // The button shows one, cycles it out and shows the other.
            var shown = new System.Collections.Generic.HashSet<string>();
            // Each poll reads the button's current image on the game thread and collects it; the
            // wait ends once both image URLs have been seen.
            StartedGame.WaitUntil(() =>
            {
                var button = game.Find<heat.lobby.promotions.PromotionsPanelController>()?._button;
                game.OnGame(() => { if (button?._visible == true) shown.Add(button._model.imageUrl); });
                return shown.Count == 2;
            }, "both promotions", game.Game);
            // The other panel, with no promotion of its type, offers no button.
            Assert.Single(game.Game.ListVisibleNodes(), node => node == "promotionBtn");
            game.Tap("promotionBtn");
            StartedGame.WaitUntil(() => game.Shows("sceneInApp"), "the promotion's message", game.Game);
        }

        [Fact]
        public void Invite_bonuses_waiting_for_a_new_player_show_once_each_and_reach_the_balance()
        {
            using var game = new StartedGame();
            // Two invite bonuses of 2,000 and 3,000 chips are waiting on the server before the
            // lobby is entered.
            File.WriteAllText(Path.Combine(game.Server.DataDirectory, "bonuses.json"), "[{\"bonusTypeId\":118,\"amount\":2000,\"additionalData\":{\"rewardAmount\":2000}},"
                + "{\"bonusTypeId\":118,\"amount\":3000,\"additionalData\":{\"rewardAmount\":3000}}]");
            game.EnterLobby();
            Assert.Equal("INVITE FRIEND BONUS", game.Text("txtTitle"));
            // Each popup takes the tap once its show has ended.
            StartedGame.WaitUntil(() => game.Game.Tap("btnCollect") && game.Player.Chips == 22000, "the first bonus's chips", game.Game);
            // Adding the second bonus's 3,000 gives 25,000.
            StartedGame.WaitUntil(() => game.Game.Tap("btnCollect") && game.Player.Chips == 25000, "the second bonus's chips", game.Game);
            StartedGame.WaitUntil(() => !game.Shows("btnCollect") && game.ShowsText("$ 25,000"), "the lobby's balance and no popup left", game.Game);
            // Both bonuses are used up once they have been collected.
            Assert.Empty(game.Player.Bonuses);
        }
    }
}
