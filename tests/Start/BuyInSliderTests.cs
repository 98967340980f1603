/*
 * Opens the buy-in popup from the lobby, drags its slider 100 to the left, and checks that the
 * amount shown changed and is what the seat cost. The cost is read back as the server's starting
 * chips less the player's chips, divided by 1000 and shown with a K suffix, so 20000 taken becomes
 * 20K.
 */
using Xunit;

namespace Tests.Start
{
    /// <summary>The buy-in popup's slider, moved by a finger from the start (StartedGame).</summary>
    [Collection("TaskUtils")]
    public class BuyInSliderTests
    {
        [Fact]
        public void A_drag_on_the_slider_changes_the_buy_in_shown_and_the_player_sits_with_it()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            game.Tap("tableItem");
            string before = game.Text("titleTxt");

            Assert.True(game.Game.Drag("btnValue", -100, 0));
            string shown = game.Text("titleTxt");
            Assert.NotEqual(before, shown);

            game.Tap("btnBuyIn");
            StartedGame.WaitUntil(() => game.Player.GameId != 0, "the seat");
            double buyIn = game.Server.State.StartingChips - game.Player.Chips;
            Assert.Equal(shown, (buyIn / 1000).ToString(System.Globalization.CultureInfo.InvariantCulture) + "K");
        }
    }
}
