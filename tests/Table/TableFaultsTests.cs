using System.Linq;
using Tests.Start;
using Xunit;

namespace Tests.Table
{
    /// <summary>
    /// Faults once seen at the table from the start: the leave popup's NO left the table deaf to the
    /// back key (the navigation stack dropped the table's handler when it cancelled it).
    /// </summary>
    [Collection("TaskUtils")]
    public class TableFaultsTests
    {
        [Fact]
        public void After_no_on_the_leave_popup_the_back_key_asks_again()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            var lobby = game.Find<global::heat.lobby.HeatLobbyController>();
            Stubs.Servers.Stakes stakes = game.Server.State.AllStakes.OrderBy(s => s.MinBuyIn).First();
            game.OnGame(() => lobby.showBuyInPopup(stakes.Id, "ph", stakes.MinBuyIn, stakes.MaxBuyIn, stakes.BigBlind, 2));
            game.Tap("btnBuyIn");
            StartedGame.WaitUntil(() => game.Shows("btn0"), "the table", game.Game);

            for (int i = 0; i < 2; i++)
            {
                game.Back();
                StartedGame.WaitUntil(() => game.Shows("titleTxt: ROUND IN PROGRESS"), "the leave popup", game.Game);
                game.Tap("btn2");
                StartedGame.WaitUntil(() => !game.Shows("titleTxt: ROUND IN PROGRESS"), "the popup closed", game.Game);
            }
            Assert.NotEqual(0, game.Player.GameId);
        }
    }
}
