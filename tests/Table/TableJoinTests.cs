using Stubs.Servers;
using Tests.Start;
using Xunit;

namespace Tests.Table
{
    /// <summary>
    /// A guest's way back to his table against the game servers' stand-in: seated from the lobby,
    /// a new start of the game while his game is on brings him back to that table.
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
    }
}
