using Xunit;

namespace Tests.Start
{
    using Text = global::lorvinor.text.generated.LocalizedText_en;

    /// <summary>
    /// The start, the login and what the server may answer to it (a ban, an update), as a new
    /// player meets them from MainActivity (StartedGame).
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
        public void A_banned_guest_sees_the_ban_and_then_the_login_screen()
        {
            using var game = new StartedGame(config: "{\"Banned\": [1001]}");
            game.Tap(StartedGame.LoginScreen);
            StartedGame.WaitUntil(() => game.ShowsText(Text.userBannedPopupTitle), "the ban popup", game.Game);

            game.Tap("btn1");

            StartedGame.WaitUntil(() => !game.ShowsText(Text.userBannedPopupTitle) && game.Shows(StartedGame.LoginScreen), "the login screen", game.Game);
            System.Threading.Thread.Sleep(1000);
            Assert.False(game.ShowsText(Text.networkErrorDefaultTitle));
            Assert.Equal(0, StartedGame.StoredUserId());
        }
    }
}
