using System.Linq;
using Stubs.Servers;
using Tests.Start;
using Xunit;

namespace Tests.Table
{
    /// <summary>
    /// A guest's way back to his table against the game servers' stand-in: seated from the lobby,
    /// a new start of the game while his game is on brings him back to that table, and once his
    /// stack is out the seat's join button buys him in again.
    /// </summary>
    [Collection("TaskUtils")]
    public class TableJoinTests
    {
        [Fact]
        public void A_start_while_the_players_game_is_on_brings_him_back_to_its_table()
        {
            using var server = new GameServer(GameServer.FreePort(), null);
            server.Start();
            Player player;
            using (var first = new StartedGame(server: server))
            {
                first.EnterLobby();
                first.Tap("tableItem");
                first.Tap("btnBuyIn");
                player = first.Player;
                StartedGame.WaitUntil(() => player.GameId != 0, "the registration", first.Game);
            }

            using var again = new StartedGame(player.Id, server: server);
            StartedGame.WaitUntil(() => again.Shows("opp1"), "the table", again.Game);
            Assert.False(again.Shows("tableItem"));
        }

        [Fact]
        public void The_seats_join_button_buys_a_player_whose_stack_is_out_in_again_and_the_next_hand_deals_him_in()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            game.Tap("tableItem");
            game.Tap("btnBuyIn");
            Player player = game.Player;
            StartedGame.WaitUntil(() => game.OffersHisMoves() && game.Game.Tap("btn0/action"), "his turn", game.Game);
            // His stack lost by the hand's end: no hand is dealt to him.
            Game table = null;
            StartedGame.WaitUntil(() =>
            {
                lock (game.Server.State.Lock)
                {
                    table = game.Server.State.Games.Single(g => g.Id == player.GameId);
                    if (table.Hand.Ended)
                    {
                        table.Seats[table.SeatOf(player)].Stack = 0;
                    }
                    return table.Hand.Ended;
                }
            }, "the hand's end");
            double chips = player.Chips;

            // The seat's join button opens the buy-in popup, whose join the game drops while it waits on the next round with no
            // round id at hand (GameTableController.getActualPokerGameId): tapped again a second later, as the player would.
            StartedGame.WaitUntil(() =>
            {
                if (game.Game.Tap("btnBuyIn") || game.Game.Tap("btnJoin"))
                {
                    System.Threading.Thread.Sleep(1000);
                }
                return player.Chips < chips;
            }, "the buy-in from his balance", game.Game);
            StartedGame.WaitUntil(() =>
            {
                lock (game.Server.State.Lock)
                {
                    return table.Hand.Of(player.Id) != null && !table.Hand.Ended;
                }
            }, "a hand dealt to him", game.Game);
            lock (game.Server.State.Lock)
            {
                Assert.Equal(chips - player.Chips, table.Hand.Of(player.Id).InitialStack);
            }
        }
    }
}
