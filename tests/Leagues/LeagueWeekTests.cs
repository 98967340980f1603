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

        [Fact]
        public void The_playoffs_champion_sees_his_trophy_won_popup_after_the_playoffs_end_popup_and_its_continue_closes_it()
        {
            using var game = new StartedGame(config: "{\"LeagueWeekEnd\": \"" + System.DateTime.UtcNow.AddSeconds(8).ToString("o") + "\"}");
            game.EnterLobby();
            lock (game.Server.State.Lock)
            {
                game.Player.League = 6;
            }

            global::lorvinor.leagues.leagueend.LeagueEndPopupController end = null;
            StartedGame.WaitUntil(() => (end = game.Find<global::lorvinor.leagues.leagueend.LeagueEndPopupController>()) != null, "the playoffs' end popup", game.Game);
            // The continue presses of the results and the benefits; the popup's scene timelines end the prize's collect and the popup.
            StartedGame.WaitUntil(() =>
            {
                game.Game.Tap("results/btnContinue");
                return end._trophyPresenter != null && game.Shows("sceneTrophyVideo");
            }, "the trophy won popup", game.Game);
            game.Tap("sceneWin/btnContinue");
            StartedGame.WaitUntil(() => game.Find<global::lorvinor.leagues.leagueend.LeagueEndPopupController>() == null, "the popups' close", game.Game);
        }

        [Fact]
        public void The_league_jumps_reward_service_claims_the_league_end_bonus_of_the_rewards_id_and_tells_its_coins()
        {
            using var game = new StartedGame();
            game.Server.State.LeagueWeekEnd = System.DateTime.UtcNow;
            game.EnterLobby();
            StartedGame.WaitUntil(() => game.Find<global::lorvinor.leagues.leagueend.LeagueEndPopupController>() != null, "the league end popup", game.Game);
            double chips = game.Player.Chips;
            System.Text.Json.Nodes.JsonNode bonus;
            lock (game.Server.State.Lock)
            {
                bonus = game.Player.Bonuses.Single(b => (int)b["bonusTypeId"] == 97);
            }

            var service = game.Resolve<global::lorvinor.leagues.collectrewards.ICollectRewardService>();
            global::hxasync.Task<global::lorvinor.targetlist.leaguejump.CollectRewardResult> missing = null, collected = null;
            game.OnGame(() => missing = service.collect("-1", default));
            StartedGame.WaitUntil(() => missing.get_isCompleted(), "the missing bonus");
            Assert.Same(global::lorvinor.targetlist.leaguejump.CollectRewardResult.BonusNotFound, missing.get_result().value);
            game.OnGame(() => collected = service.collect(bonus["id"].ToString(), default));
            StartedGame.WaitUntil(() => collected.get_isCompleted(), "the claim");
            Assert.Equal(new object[] { (double)bonus["amount"], 0 }, collected.get_result().value.@params);
            Assert.Equal(chips + (double)bonus["amount"], game.Player.Chips);
        }

        [Fact]
        public void After_the_week_ends_the_next_hands_update_sets_the_target_lists_timer_to_the_next_week()
        {
            using var game = new StartedGame();
            System.DateTime end = System.DateTime.UtcNow.AddSeconds(3);
            lock (game.Server.State.Lock)
            {
                game.Server.State.AddPlayer("c-1", "Rival", true).LeaguePoints = 100;
                game.Server.State.AddPlayer("c-2", "Rival 2", true).LeaguePoints = 50;
                game.Server.State.LeagueWeekEnd = end;
            }
            game.EnterLobby();
            var list = LeagueJobsTests.TargetList(game);
            StartedGame.WaitUntil(() => { bool ended = false; game.OnGame(() => ended = list._presenter.get_leagueEnded()); return ended && System.DateTime.UtcNow > end; }, "the week's end");

            var finished = new Tests.Engine.Calls(1);
            game.OnGame(() => list.updateAfterHand(new global::lorvinor.data.dto.PokerRoundInfoDTO(), new Tests.Engine.Calls(0), finished));

            StartedGame.WaitUntil(() => finished.Count == 1, "the update");
            game.OnGame(() => Assert.False(list._presenter.get_leagueEnded()));
        }
    }
}
