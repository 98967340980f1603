using System.IO;
using System.Linq;
using Tests.Start;
using Xunit;

namespace Tests.Lobby
{
    /// <summary>What the lobby takes from the stand-in's data folder, from the start: a personal offer, lobby promotions and a bonus waiting for a new player.</summary>
    [Collection("TaskUtils")]
    public class LobbyDataTests
    {
        [Fact]
        public void A_personal_offer_shows_at_once_then_on_the_deal_button_and_its_purchase_ends_unpaid()
        {
            using var game = new StartedGame();
            File.WriteAllText(Path.Combine(game.Server.DataDirectory, "promotions.json"),
                "{\"PersonalOffer\":{\"Popup\":{\"Seq\":0,\"Type\":11,\"Msg\":\"<id>deal</id><bg>" + game.Server.BaseUrl + "images/deal.png</bg><action id=\\\"3\\\"/>\"}}}");
            game.EnterLobby();
            StartedGame.WaitUntil(() => game.Shows("sceneInApp"), "the offer", game.Game);
            game.Tap("btnClose");
            game.Tap("btnDeal");
            game.Tap("btn1");
            game.Tap("btnItem");
            StartedGame.WaitUntil(() => game.Shows("titleTxt: OOPS..."), "the store's refusal", game.Game);
            Assert.Equal(20000, game.Player.Chips);
        }

        [Fact]
        public void Two_lobby_promotions_take_turns_on_the_promotion_button()
        {
            using var game = new StartedGame();
            string Button(string name) => "{\"ImageUrl\":\"" + game.Server.BaseUrl + "images/" + name + ".png\",\"Popup\":{\"Seq\":0,\"Type\":11,\"Msg\":\"<id>" + name + "</id>\"}}";
            File.WriteAllText(Path.Combine(game.Server.DataDirectory, "promotions.json"), "{\"LobbyButtons\":[" + Button("one") + "," + Button("two") + "]}");
            game.EnterLobby();
            // The button shows one, cycles it out and shows the other.
            var shown = new System.Collections.Generic.HashSet<string>();
            StartedGame.WaitUntil(() =>
            {
                var button = game.Find<heat.lobby.promotions.PromotionsPanelController>()?._button;
                game.OnGame(() => { if (button?._visible == true) shown.Add(button._model.imageUrl); });
                return shown.Count == 2;
            }, "both promotions", game.Game);
        }

        [Fact]
        public void An_invite_bonus_waiting_for_a_new_player_is_collected()
        {
            using var game = new StartedGame();
            File.WriteAllText(Path.Combine(game.Server.DataDirectory, "bonuses.json"), "[{\"bonusTypeId\":118,\"amount\":2000,\"additionalData\":{\"rewardAmount\":2000}}]");
            game.EnterLobby();
            Assert.Equal("INVITE FRIEND BONUS", game.Text("txtTitle"));
            // The popup takes the tap once its show has ended.
            StartedGame.WaitUntil(() => game.Game.Tap("btnCollect") && game.Player.Chips == 22000, "the bonus's chips", game.Game);
            Assert.Empty(game.Player.Bonuses);
        }
    }
}
