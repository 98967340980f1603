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
    }
}
