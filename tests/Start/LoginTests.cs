using Xunit;

namespace Tests.Start
{
    /// <summary>
    /// The start and the login as a new player meets them from MainActivity (StartedGame).
    /// </summary>
    [Collection("TaskUtils")]
    public class LoginTests
    {
        [Fact]
        public void The_preloader_counts_as_shown_once_it_is_built()
        {
            using var game = new StartedGame();
            StartedGame.WaitUntil(() => game.Shows(StartedGame.LoginScreen), "the login screen", game.Game);

            // Before the lobby, which reports a preloader that never showed as stuck.
            Assert.True(((lorvinor.controllers.RootController)game.Game._rootController).preloaderShown.get_isCompleted());
        }

        [Fact]
        public void The_game_services_connect_where_the_config_enables_them()
        {
            using var game = new StartedGame(config: "{\"gamecenterenabled\": \"true\"}");
            StartedGame.WaitUntil(() => game.Shows(StartedGame.LoginScreen), "the login screen", game.Game);
            var gameCenter = new GameCenter();
            game.OnGame(() => ((lorvinor.controllers.RootController)game.Game._rootController)._gameCenter = gameCenter);

            game.EnterLobby();

            Assert.Equal(1, gameCenter.Connects);
        }

        [Fact]
        public void The_age_gate_lets_the_player_in_once_its_wheel_moved_to_an_age()
        {
            using var game = new StartedGame(config: "{\"agegate\": \"true\"}");
            StartedGame.WaitUntil(() => game.Shows("ageList"), "the age gate", game.Game);
            Assert.False(game.Game.Tap("btnPlay"));

            // A finger moves the wheel by thirty ages.
            Assert.True(game.Game.Drag("ageList", -30 * game.Game.GameView.Size.Width, 0));

            game.Tap("btnPlay");
            game.EnterLobby();
        }

        /// <summary>The game services' logic, counting its connects.</summary>
        private class GameCenter : lorvinor.logic.gamecenter.MobileGameCenterLogic
        {
            public int Connects;

            public GameCenter() : base((Poker.Mobile.Infra.GameCenter.IGameCenter)null)
            {
            }

            public override void connect() => Connects++;
        }
    }
}
