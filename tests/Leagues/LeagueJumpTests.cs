using System.Linq;
using Tests.Start;
using Xunit;

namespace Tests.Leagues
{
    /// <summary>The league jump as the started game runs it against the servers' stand-in: the table's target list and its jump-now indicator.</summary>
    [Collection("TaskUtils")]
    public class LeagueJumpTests
    {
        [Fact]
        public void The_jump_now_indicator_fills_with_the_players_points_after_each_hand_and_flames_at_the_jump()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            var list = LeagueJobsTests.TargetList(game);
            StartedGame.WaitUntil(() => list._jumpNow != null && game.Texts("txtPoints", "jumpNowCont").SequenceEqual(new[] { "1K" }), "the indicator of the jump to Silver");

            void Hand(double points, int league)
            {
                lock (game.Server.State.Lock)
                {
                    (game.Player.LeaguePoints, game.Player.League) = (points, league);
                }
                var finished = new Tests.Engine.Calls(1);
                game.OnGame(() => list.updateAfterHand(new global::lorvinor.data.dto.PokerRoundInfoDTO(), new Tests.Engine.Calls(0), finished));
                StartedGame.WaitUntil(() => finished.Count == 1, "the update");
            }

            // From the jump's reveal points (half of it) on, the indicator shows the points toward it.
            Hand(600, 1);
            StartedGame.WaitUntil(() => game.Texts("txtPercent", "jumpNowCont").SequenceEqual(new[] { "60" }), "60 percent");
            Assert.True(list._jumpNow._shown);

            // A jump's worth of points took him up to Silver (the stand-in starts his points again): the bar is full and flames.
            Hand(0, 2);
            Assert.Equal("100", game.Texts("txtPercent", "jumpNowCont").Single());
            Assert.True(list._jumpNow.view.btnJumpTooltip.Disabled);

            // The next hand: the indicator of the jump to Gold, hidden until his points reach its reveal points.
            Hand(10, 2);
            Assert.Equal((3, 10.0, false), (list._jumpNow._leagueId, (double)list._jumpNow.view.progress.Numeric.Value, list._jumpNow._shown));
        }
    }
}
