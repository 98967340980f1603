/*
 * Exercises league rules inside a fully started game. It checks how a league end bonus picks its
 * popup presenter, that a prize claim the servers refuse leaves the chips alone while the popup
 * still finishes, and that an empty score table empties the target list. It shares popup and
 * target list helpers with LeagueJobsTests and changes server state only under the server state's
 * lock.
 */
using System.Linq;
using Tests.Start;
using Xunit;

namespace Tests.Leagues
{
    using LeagueEndBonusExtendedData = global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData;
    using LeagueEndPopupController = global::lorvinor.leagues.leagueend.LeagueEndPopupController;

    /// <summary>
    /// The rules and error paths under the leagues' jobs, in the started game: which league end
    /// popup a bonus gets, a prize claim the servers refuse, and a league without competitors.
    /// </summary>
    [Collection("TaskUtils")]
    public class LeagueRulesTests
    {
        /// <summary>
        /// Fills only the two fields the popup choice is tested on.
        /// </summary>
        private static LeagueEndBonusExtendedData Bonus(int position, bool playoffBefore) => new LeagueEndBonusExtendedData { position = position, isLeaguePlayoffBefore = playoffBefore };

        [Fact]
        public void A_playoff_league_ends_in_the_playoffs_popup_the_first_three_places_in_the_medals_one_and_the_others_in_the_simple_one()
        {
            using var game = new StartedGame();
            var chosen = new System.Collections.Generic.List<string>();

            game.OnGame(() =>
            {
                var controller = game.Resolve<LeagueEndPopupController>();
                // Traced: (5, playoff) gives Playoffs although the place is 5; places 1 and 3 give
                // Medals; 4 gives Simple; 0 also gives Simple.
                foreach (LeagueEndBonusExtendedData bonus in new[] { Bonus(5, true), Bonus(1, false), Bonus(3, false), Bonus(4, false), Bonus(0, false) })
                {
                    var popup = controller.createPopupPresenter(bonus);
                    // Strips the shared prefix and suffix from the presenter type name, leaving
                    // only its kind, for example "Medals".
                    chosen.Add(popup.GetType().Name.Replace("LeagueEnd", "").Replace("PopupPresenter", ""));
                    // Each presenter is disposed before the next one is created.
                    popup.dispose();
                }
            });

            Assert.Equal(new[] { "Playoffs", "Medals", "Medals", "Simple", "Simple" }, chosen);
        }

        [Fact]
        public void A_prize_claim_the_servers_refuse_leaves_the_balance_and_the_popup_goes_on_without_collecting()
        {
            using var game = new StartedGame();
            // A week end of "now" means the week is already over when the lobby opens, so the
            // results popup is shown.
            game.Server.State.LeagueWeekEnd = System.DateTime.UtcNow;
            game.EnterLobby();
            var popup = LeagueJobsTests.ShowingResults(game);
            double chips;
            // The server state is shared with the server's request handling, so it is changed and
            // read only under its lock.
            lock (game.Server.State.Lock)
            {
                // The bonus went before the claim came, so the servers refuse it.
                game.Player.Bonuses.RemoveAll(b => (int)b["bonusTypeId"] == 97);
                // The balance is taken before the claim, so that any change the claim makes would
                // show.
                chips = game.Player.Chips;
            }

            game.Tap("btnContinue");

            // The popup reaches its "finish_no_benefits" state instead of collecting the prize.
            StartedGame.WaitUntil(() => LeagueJobsTests.InState(game, popup, "finish_no_benefits"), "the popup's end");
            Assert.Equal(chips, game.Player.Chips);
        }

        [Fact]
        public void A_league_read_without_competitors_empties_the_lobbys_list_and_shows_the_target_lists_empty_panel()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            var leagues = game.Resolve<global::lorvinor.leagueservice.LeagueService>();

            game.OnGame(() =>
            {
                // Emptying the score table alone is not enough; the emit makes the lobby's
                // listeners read the league data again.
                leagues.leagueData.scoreTable = new global::Array<object>();
                leagues.leagueDataUpdated.emit();
            });
            var list = LeagueJobsTests.TargetList(game);

            StartedGame.WaitUntil(() => game.Texts("timer", "targetListCanvas").Any(), "the target list");
            // The timer text is empty, neither canvas shows any place, and the list holds no
            // player ids.
            Assert.Equal(("", 0, 0, 0), (game.Texts("timer", "targetListCanvas").Single(), game.Texts("txtPlace", "targetListCanvas").Length, game.Texts("txtPlace", "contentLeague").Length, list.getPlayerIds().length));
        }
    }
}
