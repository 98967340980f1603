using Xunit;

namespace Tests.Start
{
    /// <summary>The buy-in popup's slider, moved by a finger from the start (StartedGame).</summary>
    [Collection("TaskUtils")]
    public class BuyInSliderTests
    {
        [Fact]
        public void A_drag_on_the_slider_changes_the_buy_in_shown()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            game.Tap("tableItem");
            string before = game.Text("titleTxt");

            Assert.True(game.Game.Drag("btnValue", -100, 0));

            Assert.NotEqual(before, game.Text("titleTxt"));
        }
    }
}
