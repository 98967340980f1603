using System.Linq;
using Tests.Start;
using Xunit;

namespace Tests.Leagues
{
    /// <summary>The league week's end that the data folder's config names, from the started game's lobby.</summary>
    [Collection("TaskUtils")]
    public class LeagueWeekTests
    {
        [Fact]
        public void At_the_week_end_the_config_names_the_playoffs_end_too_their_winner_gets_a_trophy_and_the_points_start_again()
        {
            string end = System.DateTime.UtcNow.AddSeconds(8).ToString("o");
            using var game = new StartedGame(config: "{\"LeagueWeekEnd\": \"" + end + "\"}");
            game.EnterLobby();
            lock (game.Server.State.Lock)
            {
                game.Player.League = 6;
                game.Player.LeaguePoints = 300;
            }

            StartedGame.WaitUntil(() => game.Find<global::lorvinor.leagues.leagueend.LeagueEndPopupController>()?._popupPresenter is global::lorvinor.leagues.leagueend.newpopups.playoffs.LeagueEndPlayoffsPopupPresenter, "the playoffs' end popup", game.Game);
            lock (game.Server.State.Lock)
            {
                Assert.Equal((1, 5, 0.0), (game.Player.Trophies, game.Player.League, game.Player.LeaguePoints));
            }
        }
    }
}
