using System.Linq;
using Tests.Start;
using Xunit;

namespace Tests.Leagues
{
    /// <summary>
    /// The leagues' jobs as the started game runs them against the servers' stand-in, from the
    /// guest's first tap: the lobby's league panel, the league end popup, the playoffs schedule,
    /// the table's target list after a hand and the ring points a hand brings.
    /// </summary>
    [Collection("TaskUtils")]
    public class LeagueJobsTests
    {
        /// <summary>Players of the first league, with the league points their won hands gave.</summary>
        private static void Competitors(StartedGame game, params double[] points)
        {
            lock (game.Server.State.Lock)
            {
                foreach (double p in points)
                {
                    game.Server.State.AddPlayer("c-" + p, "Rival " + p, true).LeaguePoints = p;
                }
            }
        }

        /// <summary>The target list built and run as the table does, in its container, on a canvas of its own (the lobby stands in for the table).</summary>
        internal static global::lorvinor.targetlist.TargetListController TargetList(StartedGame game)
        {
            var lobby = game.Find<global::heat.lobby.HeatLobbyController>();
            global::hxasync.Task<global::lorvinor.targetlist.TargetListController> built = null;
            game.OnGame(() =>
            {
                var canvas = new global::Evtero.Scene.V3.ContainerNode(game.Game, global::Evtero.Scene.SizeMode.Expanding) { Id = "targetListCanvas" };
                game.Game.RootNode.AddChild(canvas);
                built = game.Resolve<global::britevex.shared.ControllerFactory>().createEx<global::lorvinor.targetlist.TargetListController>(typeof(global::lorvinor.targetlist.TargetListController), null)
                    .withContext(lobby.viewContext).withCanvas(canvas).buildAsync(global::hxasync.cancellation.CancellationToken.NONE);
            });
            StartedGame.WaitUntil(() => built.get_isCompleted(), "the target list");
            var list = built.get_result().value;
            game.OnGame(() => lobby.addController(list));
            return list;
        }

        /// <summary>
        /// The medals popup once it shows the player's results and awaits the continue press (a
        /// press before that is not heard, as the popup's showLeagueResults tells).
        /// </summary>
        internal static global::lorvinor.leagues.leagueend.newpopups.medals.LeagueEndMedalsPopupPresenter ShowingResults(StartedGame game)
        {
            global::lorvinor.leagues.leagueend.newpopups.medals.LeagueEndMedalsPopupPresenter popup = null;
            StartedGame.WaitUntil(() => (popup = game.Find<global::lorvinor.leagues.leagueend.LeagueEndPopupController>()?._popupPresenter as global::lorvinor.leagues.leagueend.newpopups.medals.LeagueEndMedalsPopupPresenter) != null && InState(game, popup, "show_results"), "the league end popup's results", game.Game);
            return popup;
        }

        internal static bool InState(StartedGame game, global::lorvinor.leagues.leagueend.newpopups.medals.LeagueEndMedalsPopupPresenter popup, string state)
        {
            bool active = false;
            game.OnGame(() => active = popup.popup.view.results.StateMachine.GetActiveStates().Any(s => s.Id == state));
            return active;
        }

        [Fact]
        public void The_lobbys_league_panel_shows_the_places_and_points_of_the_players_league_with_his_own_row()
        {
            using var game = new StartedGame();
            Competitors(game, 300, 200, 100);

            game.EnterLobby();

            StartedGame.WaitUntil(() => game.Texts("txtPlace", "contentLeague").Length == 4, "four places");
            Assert.Equal(new[] { "1", "2", "3", "4" }, game.Texts("txtPlace", "contentLeague"));
            Assert.Equal(new[] { "300", "200", "100", "0" }, game.Texts("txtBalance", "contentLeague"));
            // The first three are in the zone that moves up, the player stays.
            Assert.Equal(new[] { "Top 3 move up", "Stay" }, game.Texts("txtLeague", "contentLeague"));
            Assert.NotEqual("", game.Texts("txtLeagueTimer", "panelLeague").Single());
        }

        [Fact]
        public void At_the_weeks_end_the_lobby_shows_the_medals_popup_of_a_top_three_place_whose_continue_claims_the_prize_and_closes_it()
        {
            using var game = new StartedGame();
            Competitors(game, 200, 100);
            game.Server.State.LeagueWeekEnd = System.DateTime.UtcNow;

            game.EnterLobby();

            ShowingResults(game);
            Assert.NotEmpty(game.Texts("txtPosition", "sceneResultsMedal"));
            double chips = game.Player.Chips;
            game.Tap("btnContinue");
            // The stand-in takes the bonus and adds its chips under its lock.
            StartedGame.WaitUntil(() => { lock (game.Server.State.Lock) { return !game.Player.Bonuses.Any(b => (int)b["bonusTypeId"] == 97); } }, "the claim");
            Assert.Equal(chips + 16666, game.Player.Chips);
            // The popup collects the prize into the top panel's balance and closes.
            StartedGame.WaitUntil(() => game.Find<global::lorvinor.leagues.leagueend.LeagueEndPopupController>() == null && game.ShowsText("$ 36,666"), "the popup's close with the prize's balance", game.Game);
        }

        [Fact]
        public void The_playoffs_schedule_the_lobby_opens_shows_the_next_playoffs_and_the_hall_of_fame()
        {
            // The schedule's scenes come with the remote assets (Ext), from the stand-in here.
            using var game = new StartedGame();
            lock (game.Server.State.Lock)
            {
                for (int trophies = 1; trophies <= 5; trophies++)
                {
                    game.Server.State.AddPlayer("c-" + trophies, "Champ" + trophies, true).Trophies = trophies;
                }
            }
            game.EnterLobby();

            // As a server popup's playoffs button asks the lobby.
            var lobby = game.Find<global::heat.lobby.HeatLobbyController>();
            game.OnGame(() => lobby.openPlayoffSchedule(null));

            StartedGame.WaitUntil(() => game.Texts("txtTop", "scenePlayoffsSchedule").Any(), "the playoffs schedule");
            System.DateTime start = game.Server.State.LeagueWeekEnd;
            string Day(System.DateTime day) => day.ToString("MMM d", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant();
            Assert.Equal(Day(start) + " - " + Day(start.AddDays(3)), game.Texts("txtTop", "scenePlayoffsSchedule").Single());
            Assert.Equal("900,000", game.Texts("txtBottom", "scenePlayoffsSchedule").Single());
            Assert.Equal(new[] { "5", "4", "3", "2", "1" }, game.Texts("trophyCount", "scenePlayoffsSchedule").Reverse());
        }

        [Fact]
        public void After_a_hand_that_gave_the_player_points_the_target_list_moves_him_up_to_his_new_place()
        {
            using var game = new StartedGame();
            Competitors(game, 400, 300, 200, 100, 50);
            game.EnterLobby();

            var list = TargetList(game);
            // The last three rows (down, up, center): the player last, with 0 points.
            StartedGame.WaitUntil(() => game.Texts("txtPlace", "targetListCanvas").Length == 3, "the rows");
            Assert.Equal(new[] { "6", "4", "5" }, game.Texts("txtPlace", "targetListCanvas"));
            // The stand-in's league has a jump (leagueJump): the list is the league jump one.
            Assert.IsType<global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter>(list._presenter);

            // The hand won gave him the points of third place; the table hands the round on.
            lock (game.Server.State.Lock)
            {
                game.Player.LeaguePoints = 250;
            }
            var started = new Tests.Engine.Calls(0);
            var finished = new Tests.Engine.Calls(1);
            var round = new global::lorvinor.data.dto.PokerRoundInfoDTO();
            game.OnGame(() => list.updateAfterHand(round, started, finished));

            StartedGame.WaitUntil(() => finished.Count == 1, "the update");
            Assert.Equal((1, round), (started.Count, finished.Arguments[0]));
            Assert.Equal(new[] { "4", "2", "3" }, game.Texts("txtPlace", "targetListCanvas"));
            Assert.Equal(new[] { "200", "300", "250" }, game.Texts("txtBalance", "targetListCanvas"));
        }

        [Fact]
        public void The_ring_points_of_a_ring_event_go_into_the_ring_in_progress()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            var rings = game.Resolve<global::heat.rings.RingsService>();
            StartedGame.WaitUntil(() => rings._subscriptionToken != null, "the rings' subscription");
            Assert.Equal((1, 0), (rings.data.getProgressingRing().id, rings.data.getProgressingRing().currentPoints));

            // The ring.event the servers push after a won hand.
            game.Server.Stomp.Push(game.Player, "ring.event", System.Text.Json.Nodes.JsonNode.Parse(
                "{\"updates\":[{\"type\":\"RingProgress\",\"payload\":{\"ringId\":1,\"currentPoints\":30,\"targetPoints\":100}}]}"));

            StartedGame.WaitUntil(() => rings.data.getProgressingRing().currentPoints == 30, "the ring's points");
            Assert.Equal(1, rings.data.getProgressingRing().id);
        }
    }
}
