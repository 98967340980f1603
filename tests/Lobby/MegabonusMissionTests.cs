using System.Linq;
using System.Threading;
using Tests.Start;
using Xunit;

namespace Tests.Lobby
{
    /// <summary>The megabonus mission from the start: the hands the player plays at a table after the lobby showed the mission.</summary>
    [Collection("TaskUtils")]
    public class MegabonusMissionTests
    {
        [Fact]
        public void The_last_two_mission_hands_at_a_table_count_on_its_indicator_then_leaving_takes_the_player_to_the_lobby()
        {
            using var game = new StartedGame(config: "{\"abTests\": {\"MegaBonusMissions\": 1}}");
            game.EnterLobby();
            var player = game.Player;
            // Eight of the mission's ten hands were counted at the server.
            lock (game.Server.State.Lock)
            {
                player.MissionStep = 8;
            }
            // A first table gives the lobby the player's statistics, so it shows the mission.
            Sit(game, player);
            Leave(game, player);
            StartedGame.WaitUntil(() => game.Shows("txtProgress: 8/10"), "the mission", game.Game);

            Sit(game, player);
            int hands = player.HandsPlayed;
            // The last two mission hands, played to their end (checked or called), each counted once at the server.
            StartedGame.WaitUntil(() =>
            {
                if (game.OffersHisMoves() && game.Game.Tap("btn1/action"))
                {
                    Thread.Sleep(500);
                }
                return player.MissionStep == 10;
            }, "two mission hands", game.Game);
            Assert.Equal(2, player.HandsPlayed - hands);
            // The table's indicator counts them to the last, its tooltip up to the one before (the ready tooltip follows).
            StartedGame.WaitUntil(() => game.Shows("txtProgress: 10/10") && game.Shows("txt: 9/10"), "the count", game.Game);
            Leave(game, player);
        }

        private static void Sit(StartedGame game, Stubs.Servers.Player player)
        {
            game.Tap("tableItem");
            game.Tap("btnBuyIn");
            StartedGame.WaitUntil(() => player.GameId != 0, "the seat", game.Game);
        }

        private static void Leave(StartedGame game, Stubs.Servers.Player player)
        {
            StartedGame.WaitUntil(() => game.Shows("btn1"), "the table", game.Game);
            game.Back();
            StartedGame.WaitUntil(() => game.Shows("titleTxt: ROUND IN PROGRESS") || game.Shows("titleTxt: LEAVING THE TABLE"), "the leave popup", game.Game);
            game.Tap("btn1");
            StartedGame.WaitUntil(() => game.Shows("tableItem") && player.GameId == 0, "the lobby", game.Game);
            // The gates that closed over the table open over the lobby.
            StartedGame.WaitUntil(() => !game.Shows("scenePopupTransition16x9"), "the gates open", game.Game);
        }
    }
}
