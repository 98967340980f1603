using Xunit;

namespace Tests.Social
{
    using DataMapper = global::coma.mapper.DataMapper;
    using LobbyDTO = global::lorvinor.data.dto.LobbyDTO;
    using LobbyButtonPromotion = global::lorvinor.data.dto.promotions.LobbyButtonPromotion;

    /// <summary>
    /// The lobby data's promotions: the lobby buttons, each with its image and the popup a tap
    /// opens, the personal offer's popup and the megabonus daily streak, as the lobby and its
    /// promotion panel read them.
    /// </summary>
    public class LobbyPromotionsTests
    {
        [Fact]
        public void The_lobby_datas_promotions_are_read_into_buttons_and_the_personal_offer()
        {
            object data = new global::haxe.format.JsonParser(
                "{\"PromotionButtons\":{" +
                "\"LobbyButtons\":[{\"ImageUrl\":\"https://cdn.example/b1.png\",\"Popup\":{\"Seq\":5,\"Msg\":\"<t>11</t>\"}},{\"ImageUrl\":\"https://cdn.example/b2.png\"}]," +
                "\"PersonalOffer\":{\"Popup\":{\"Seq\":9,\"Msg\":\"<t>11</t><id>po1</id>\"}}}}").parseRec();

            LobbyDTO lobby = new DataMapper(new global::haxe.lang.Null<bool>(true, true)).create<LobbyDTO>(data, typeof(LobbyDTO));

            var buttons = lobby.promotions.lobbyButtonPromotions;
            Assert.Equal(2, buttons.length);
            var first = (LobbyButtonPromotion)buttons[0];
            Assert.Equal(("https://cdn.example/b1.png", 5d), (first.imageUrl, first.popup.get_id()));
            Assert.Null(((LobbyButtonPromotion)buttons[1]).popup);
            Assert.Equal("po1", lobby.promotions.personalOfferPromotion.popup.getField("id", null));
            Assert.Null(lobby.promotions.megabonusDailyStreakPromotion);
        }
    }
}
