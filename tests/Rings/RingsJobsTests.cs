using System.Linq;
using Tests.Start;
using Xunit;

namespace Tests.Rings
{
    /// <summary>The rings' jobs as the started game runs them against the servers' stand-in, from the guest's first tap.</summary>
    [Collection("TaskUtils")]
    public class RingsJobsTests
    {
        [Fact]
        public void The_lobbys_rings_button_opens_the_rings_popup_whose_video_button_plays_the_rings_video() => StartToLobbyTests.WithPagesOpened(urls =>
        {
            using var game = new StartedGame();
            game.EnterLobby();

            // The loading button (its own ringBtn) shows until the rings assets are there.
            game.Tap("sceneRingsLobbyButton/ringBtn");
            game.Tap("btnRings");

            // The config's link for mobile devices.
            StartedGame.WaitUntil(() => urls.Contains(game.Server.ServiceUrl("mobile_assets") + "rings/intro-mobile.mp4"), "the rings video");
        });

        [Fact]
        public void The_rings_popups_arrows_move_between_the_rings_and_its_more_info_pages_move()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            game.Tap("sceneRingsLobbyButton/ringBtn");

            // An arrow takes taps once the ring shown has come in.
            StartedGame.WaitUntil(() => { game.Game.Tap("popupRings/btnNext"); return game.Texts("txtRingPrize", "popupRings").Contains("20,000"); }, "the next ring", game.Game);
            StartedGame.WaitUntil(() => { game.Game.Tap("popupRings/btnBack"); return game.Texts("txtRingPrize", "popupRings").SequenceEqual(new[] { "10,000" }); }, "the ring before", game.Game);

            // The more-info screen goes back to its first page only from the second, once the move there is over.
            game.Tap("btnMoreInfo");
            string InfoState()
            {
                global::Evtero.Scene.V3.ControlNode Find(global::Evtero.Scene.V3.AbstractNode node) => node as global::Evtero.Scene.V3.ControlNode is { Id: "popupInfoScreen" } info ? info : node.Children.Select(Find).FirstOrDefault(n => n != null);
                string state = null;
                game.OnGame(() => state = Find(game.Game.RootNode)?.StateMachine.GetActiveStates().First().Id);
                return state;
            }
            StartedGame.WaitUntil(() => { game.Game.Tap("popupInfoScreen/btnNext"); return InfoState() == "move_to_page2"; }, "the second page", game.Game);
            StartedGame.WaitUntil(() => { game.Game.Tap("popupInfoScreen/btnBack"); return InfoState() == "move_to_page1"; }, "the first page", game.Game);
        }

        /// <summary>The guest seated at the table of the lowest stakes with the buy-in popup, once the rings' assets are there (the lobby shows the rings button).</summary>
        internal static void Seated(StartedGame game)
        {
            game.EnterLobby();
            StartedGame.WaitUntil(() => game.Shows("sceneRingsLobbyButton"), "the rings button", game.Game);
            var lobby = game.Find<global::heat.lobby.HeatLobbyController>();
            Stubs.Servers.Stakes stakes = game.Server.State.AllStakes.OrderBy(s => s.MinBuyIn).First();
            game.OnGame(() => lobby.showBuyInPopup(stakes.Id, "ph", stakes.MinBuyIn, stakes.MaxBuyIn, stakes.BigBlind, 2));
            game.Tap("btnBuyIn");
        }

        [Fact]
        public void The_tables_ring_mission_shows_the_points_of_each_ring_event()
        {
            using var game = new StartedGame();
            Seated(game);
            StartedGame.WaitUntil(() => game.Texts("txtProgress", "gameTableMission").SequenceEqual(new[] { "0/100" }), "the mission", game.Game);
            // The ring.event the servers push after a hand.
            game.Server.Stomp.Push(game.Player, "ring.event", System.Text.Json.Nodes.JsonNode.Parse(
                "{\"updates\":[{\"type\":\"MissionProgress\",\"payload\":{\"missionId\":1,\"currentPoints\":30,\"targetPoints\":100,\"ringPointsPrize\":0,\"remainingTime\":-1}}]}"));

            // Once the mission's panel and its first-use tooltip have opened (and the tooltip closed), the update shows.
            StartedGame.WaitUntil(() => game.Texts("txtProgress", "gameTableMission").SequenceEqual(new[] { "30/100" }), "the mission's points", game.Game);
        }

        [Fact]
        public void A_ring_achieved_at_the_table_shows_the_ring_achieved_popup_when_the_mission_asks_for_it()
        {
            using var game = new StartedGame();
            Seated(game);
            StartedGame.WaitUntil(() => game.Find<global::heat.rings.gametablemission.GameTableRingsMissionController>()?._presenter != null, "the mission", game.Game);

            game.Server.Stomp.Push(game.Player, "ring.event", System.Text.Json.Nodes.JsonNode.Parse(
                "{\"updates\":[{\"type\":\"RingAchieved\",\"payload\":{\"ringId\":1,\"chipsPrize\":10000}}]}"));
            // The ring's animation flies it to the centre, whose scene then asks for the popup.
            StartedGame.WaitUntil(() => game.Find<global::heat.rings.ringcompletion.RingAchievedController>() != null && game.Shows("btnClaim"), "the ring achieved popup", game.Game);
            Assert.Equal("10,000", game.Texts("txtPrize", "ringUnlockedPopup").Single());
            game.Tap("btnClaim");
            StartedGame.WaitUntil(() => game.Find<global::heat.rings.ringcompletion.RingAchievedController>() == null, "the popup's close", game.Game);
            // The table was left for the popup: the player is back in the lobby.
            StartedGame.WaitUntil(() => game.Shows("tableItem") && game.Player.GameId == 0, "the lobby", game.Game);
        }
    }
}
