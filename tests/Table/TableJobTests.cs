using System;
using System.Linq;
using System.Threading;
using Tests.Start;
using Xunit;

namespace Tests.Table
{
    /// <summary>
    /// The table as the player reaches it from the start, against the game servers' stand-in on a
    /// free port: a guest in the lobby takes a seat with the buy-in popup, the root controller
    /// registers the game and shows the table, the hand is played with the table's buttons to its
    /// end, where the level it reached shows, and leaving during the next hand takes the player
    /// back to the lobby with the balance the server keeps.
    /// </summary>
    [Collection("TaskUtils")]
    public class TableJobTests
    {
        [Fact]
        public void A_guest_takes_a_seat_from_the_lobby_plays_a_hand_to_its_end_and_leaves_for_the_lobby_with_his_balance()
        {
            // A device with no player stored signs in as a new guest.
            using var game = new StartedGame();
            game.EnterLobby();
            var player = game.Player;
            double chips = player.Chips;
            lock (game.Server.State.Lock)
            {
                player.LevelPoints = player.LevelLimit - 10;
            }

            var lobby = game.Find<global::heat.lobby.HeatLobbyController>();
            Stubs.Servers.Stakes stakes = game.Server.State.AllStakes.OrderBy(s => s.MinBuyIn).First();
            game.OnGame(() => lobby.showBuyInPopup(stakes.Id, "ph", stakes.MinBuyIn, stakes.MaxBuyIn, stakes.BigBlind, 2));
            game.Tap("btnBuyIn");

            // The game the player is registered at, with the buy-in the popup set (the most
            // the balance covers, the table's maximum).
            StartedGame.WaitUntil(() => player.GameId != 0, "the registration");
            Assert.Equal(chips - stakes.MaxBuyIn, player.Chips);
            Stubs.Servers.Game seated;
            long firstHand;
            lock (game.Server.State.Lock)
            {
                seated = game.Server.State.Games.Single(g => g.Id == player.GameId);
                firstHand = seated.Hand.Id;
            }

            // Each turn of the player's, the second of the table's buttons (check or call).
            int moves = 0;
            StartedGame.WaitUntil(() =>
            {
                lock (game.Server.State.Lock)
                {
                    if (seated.Hand.Id != firstHand)
                    {
                        return true;
                    }
                }
                var nodes = game.Game.ListVisibleNodes().ToList();
                int buttons = nodes.IndexOf("btn1");
                if (buttons >= 0 && nodes.Skip(buttons).Take(3).Any(n => n == "btnName: CHECK" || n.StartsWith("btnName: CALL")) && game.Game.Tap("btn1/action"))
                {
                    moves++;
                    Thread.Sleep(1000);
                }
                return false;
            }, "the end of the hand");
            Assert.True(moves > 0);
            // The level the hand reached comes with its round, and its popup is shown.
            var popups = game.Resolve<global::lorvinor.serverpopup.ServerPopupController>();
            StartedGame.WaitUntil(() =>
            {
                bool shown = false;
                game.OnGame(() => shown = popups._lastLevel == player.Level && player.Level > 1 && popups._levelupPopups.length == 0);
                return shown;
            }, "the level-up popup", game.Game);

            // Back during the next hand asks first; leaving takes the player to the lobby.
            game.Back();
            StartedGame.WaitUntil(() => game.Shows("titleTxt: ROUND IN PROGRESS"), "the leave popup", game.Game);
            game.Tap("btn1");
            StartedGame.WaitUntil(() => game.Shows("tableItem") && player.GameId == 0, "the lobby", game.Game);
            StartedGame.WaitUntil(() => game.Shows("txtBalance: $ " + player.Chips.ToString("N0", System.Globalization.CultureInfo.InvariantCulture)), "the balance", game.Game);
        }
    }
}
