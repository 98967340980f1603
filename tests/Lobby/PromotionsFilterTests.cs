/*
 * Checks which lobby buttons a type filter keeps. It builds seven buttons with mixed images and
 * popup messages and filters them for "lobby" and for "table".
 */
using System.Linq;
using Xunit;

namespace Tests.Lobby
{
    /// <summary>The lobby buttons a promotions panel keeps of those GetLobby lists.</summary>
    public class PromotionsFilterTests
    {
        /// <summary>
        /// A null message gives a button with no popup.
        /// </summary>
        private static lorvinor.data.dto.promotions.LobbyButtonPromotion Button(string image, string message)
        {
            var popup = message == null ? null : new lorvinor.data.dto.ServerPopupDTO { message = message };
            return new lorvinor.data.dto.promotions.LobbyButtonPromotion { imageUrl = image, popup = popup };
        }

        [Fact]
        public void A_panel_keeps_the_last_three_buttons_of_its_type_that_have_an_image_and_a_popup()
        {
            var buttons = new global::Array<object>(new object[]
            {
                Button("a.png", "<promotionType>lobby</promotionType>"),
                Button("b.png", ""),
                Button("", "<promotionType>lobby</promotionType>"),
                Button("c.png", null),
                Button("d.png", "<promotionType>table</promotionType>"),
                Button("e.png", "<promotionType>lobby</promotionType>"),
                Button("f.png", "<promotionType>lobby</promotionType>"),
            });

            // Dropped are the empty image ("") and the null popup (c), and d, which is of table
            // type. That leaves a, b, e and f, and only the last three are kept. The button with
            // an empty message passes the lobby filter.
            var lobby = new heat.lobby.promotions.ThreeLastValidPromotionsWithTypeFilter("lobby").filterPromotions(buttons);
            Assert.Equal(new[] { "b.png", "e.png", "f.png" }, Enumerable.Range(0, lobby.length).Select(i => ((lorvinor.data.dto.promotions.LobbyButtonPromotion)lobby[i]).imageUrl));

            var table = new heat.lobby.promotions.ThreeLastValidPromotionsWithTypeFilter("table").filterPromotions(buttons);
            Assert.Equal("d.png", ((lorvinor.data.dto.promotions.LobbyButtonPromotion)table[0]).imageUrl);
            Assert.Equal(1, table.length);
            // A null list gives an empty result.
            Assert.Equal(0, new heat.lobby.promotions.ThreeLastValidPromotionsWithTypeFilter("lobby").filterPromotions(null).length);
        }
    }
}
