/*
 * Runs league week ends inside a started game. In the first test the week end comes from the
 * config that StartedGame receives, and the player is driven through the playoffs end popup and
 * the trophy popup until both close. In the second test the week end comes from the server state,
 * and the test checks that the target list leaves its ended state after the next hand update.
 */
using Tests.Start;
using Xunit;

namespace Tests.Leagues
{
    /// <summary>The league week's end that the data folder's config names, from the started game's lobby.</summary>
    [Collection("TaskUtils")]
    public class LeagueWeekTests
    {
        [Fact]
        public void The_playoffs_champion_sees_his_trophy_won_popup_after_the_playoffs_end_popup_and_its_continue_closes_it()
        {
            // The week end is 8 seconds from now, written in the round-trip "o" format.
            using var game = new StartedGame(config: "{\"LeagueWeekEnd\": \"" + System.DateTime.UtcNow.AddSeconds(8).ToString("o") + "\"}");
            game.EnterLobby();
            lock (game.Server.State.Lock)
            {
                game.Player.League = 6;
            }

            global::lorvinor.leagues.leagueend.LeagueEndPopupController end = null;
            // The assignment inside the condition keeps the controller that was found, for the
            // trophy check below.
            StartedGame.WaitUntil(() => (end = game.Find<global::lorvinor.leagues.leagueend.LeagueEndPopupController>()) != null, "the playoffs' end popup", game.Game);
            // The continue presses of the results and the benefits; the popup's scene timelines end the prize's collect and the popup.
            StartedGame.WaitUntil(() =>
            {
                // The tap is repeated on every poll, because each press only advances the popup
                // one step.
                game.Game.Tap("results/btnContinue");
                return end._trophyPresenter != null && game.Shows("sceneTrophyVideo");
            }, "the trophy won popup", game.Game);
            game.Tap("sceneWin/btnContinue");
            StartedGame.WaitUntil(() => game.Find<global::lorvinor.leagues.leagueend.LeagueEndPopupController>() == null, "the popups' close", game.Game);
        }

        [Fact]
        public void After_the_week_ends_the_next_hands_update_sets_the_target_lists_timer_to_the_next_week()
        {
            using var game = new StartedGame();
            // The week ends 3 seconds from now, early enough for the wait below.
            System.DateTime end = System.DateTime.UtcNow.AddSeconds(3);
            lock (game.Server.State.Lock)
            {
                game.Server.State.AddPlayer("c-1", "Rival", true).LeaguePoints = 100;
                game.Server.State.AddPlayer("c-2", "Rival 2", true).LeaguePoints = 50;
                game.Server.State.LeagueWeekEnd = end;
            }
            game.EnterLobby();
            var list = LeagueJobsTests.TargetList(game);
            // Both are required: the presenter reports that the week ended, and the clock has
            // passed the end.
            StartedGame.WaitUntil(() => { bool ended = false; game.OnGame(() => ended = list._presenter.get_leagueEnded()); return ended && System.DateTime.UtcNow > end; }, "the week's end");

            var finished = new Tests.Engine.Calls(1);
            game.OnGame(() => list.updateAfterHand(new global::lorvinor.data.dto.PokerRoundInfoDTO(), new Tests.Engine.Calls(0), finished));

            // finished is handed to updateAfterHand as its last argument, and its count reaching 1
            // marks the update as complete.
            StartedGame.WaitUntil(() => finished.Count == 1, "the update");
            game.OnGame(() => Assert.False(list._presenter.get_leagueEnded()));
        }
    }
}
