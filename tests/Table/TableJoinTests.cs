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
        /// <summary>A new guest of the stand-in seated from the lobby's first table, and the game closed.</summary>
        private static Player SeatedFromTheLobby(GameServer server)
        {
            using var first = new StartedGame(server: server);
            first.EnterLobby();
            first.Tap("tableItem");
            first.Tap("btnBuyIn");
            Player player = first.Player;
            StartedGame.WaitUntil(() => player.GameId != 0, "the registration", first.Game);
            return player;
        }

        [Fact]
        public void A_start_while_the_players_game_is_on_brings_him_back_to_its_table()
        {
            using var server = new GameServer(GameServer.FreePort(), null);
            server.Start();
            Player player = SeatedFromTheLobby(server);

            // The closed game's last poll of its round, which the stand-in holds for up to 6 s, comes back before the next
            // start: after the new login it would find its session taken, log in again and take the new game's session.
            System.Threading.Thread.Sleep(7000);
            using var again = new StartedGame(player.Id, server: server);
            StartedGame.WaitUntil(() => again.Shows("opp1"), "the table", again.Game);
            Assert.False(again.Shows("tableItem"));
        }

        [Fact]
        public void A_player_whose_stack_was_out_when_the_game_closed_buys_in_again_at_the_lobbys_table_and_is_dealt_in()
        {
            string data = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "standin-" + System.Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(data);
            Player player;
            using (var server = new GameServer(GameServer.FreePort(), data))
            {
                server.Start();
                player = SeatedFromTheLobby(server);
            }
            // Closed with his stack out: the next start brings him to the lobby.
            string state = System.IO.Path.Combine(data, "state.json");
            var saved = System.Text.Json.Nodes.JsonNode.Parse(System.IO.File.ReadAllText(state));
            saved["Games"][0]["Seats"].AsArray().Single(s => s != null && (long)s["Player"] == player.Id)["Stack"] = 0;
            System.IO.File.WriteAllText(state, saved.ToJsonString());

            using var again = new GameServer(GameServer.FreePort(), data);
            again.Start();
            using var game = new StartedGame(player.Id, server: again);
            game.EnterLobby();
            double chips = game.Player.Chips;
            game.Tap("tableItem");
            game.Tap("btnBuyIn");
            Player seated = game.Player;
            HandPlayer dealt = null;
            StartedGame.WaitUntil(() =>
            {
                lock (again.State.Lock)
                {
                    dealt = again.State.Games.Single(g => g.Id == seated.GameId).Hand?.Of(seated.Id);
                    return dealt != null && chips > seated.Chips;
                }
            }, "a hand dealt to him", game.Game);
            Assert.Equal(chips - seated.Chips, dealt.InitialStack);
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
