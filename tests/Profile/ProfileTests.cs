using System.Threading;
using Tests.Start;
using Xunit;
using lorvinor.profile;

namespace Tests.Profile
{
    /// <summary>
    /// The player's own profile, the support page, the connection and links, from the start
    /// (StartedGame).
    /// </summary>
    [Collection("TaskUtils")]
    public class ProfileTests
    {
        [Fact]
        public void TheOwnProfileKeepsANewNameAndAPickedAvatarAtTheServer()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            game.Tap("userItem");
            ProfilePlayerPresenter card = null;
            StartedGame.WaitUntil(() => (card = game.Find<LoadAndShowProfileController>()?._popupPresenter.typedPlayerPresenter)?._fullName != null, "the player's own profile", game.Game);

            // The name typed, then the field left: an empty name is not sent.
            void Type(string name) => game.OnGame(() => { card._nameField.set_text(name); card.onNameFocusChanged(false); });
            Type("Neo");
            StartedGame.WaitUntil(() => game.Player.Name == "Neo", "the new name at the server");
            Type("");
            game.Tap("btnAvatar");
            game.Tap("btnAvatar3");
            game.Tap("btnSave");
            StartedGame.WaitUntil(() => game.Player.ImageUrl == game.Server.BaseUrl + "images/guest4.png", "the picked avatar at the server");
            Assert.Equal("Neo", game.Player.Name);
        }

        [Fact]
        public void AConnectionLostOnTheWayBackFromATableShowsTheReconnectPopupAndNoUncaughtError()
        {
            var uncaught = new System.Collections.Concurrent.ConcurrentQueue<System.Exception>();
            System.EventHandler<Android.Runtime.RaiseThrowableEventArgs> raised = (sender, e) => uncaught.Enqueue(e.Exception);
            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += raised;
            try
            {
                using var game = new StartedGame();
                game.EnterLobby();
                game.Tap("tableItem");
                game.Tap("btnBuyIn");
                StartedGame.WaitUntil(() => game.Shows("cardValue"), "the table", game.Game);
                game.Server.Dispose();
                game.Back();
                game.Tap("btn1");
                // The table's error popup, then the way back to the lobby.
                StartedGame.WaitUntil(() => game.ShowsText("OK"), "the table's error", game.Game);
                game.Tap("btn1");

                StartedGame.WaitUntil(() => game.ShowsText("CONNECTION INTERRUPTED"), "the reconnect popup", game.Game);
                Assert.Empty(uncaught);
            }
            finally
            {
                Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser -= raised;
            }
        }

        [Fact]
        public void MessagingConnectsAgainAfterAPauseAndResume()
        {
            using var game = new StartedGame();
            int connects = 0;
            game.Server.Log = line => { if (line == "GameServer: STOMP CONNECT") Interlocked.Increment(ref connects); };
            game.EnterLobby();
            StartedGame.WaitUntil(() => Volatile.Read(ref connects) == 1, "the messaging connection");

            game.Instrumentation.CallActivityOnPause(game.Activity);
            game.Instrumentation.CallActivityOnResume(game.Activity);

            StartedGame.WaitUntil(() => Volatile.Read(ref connects) == 2, "the messaging connection after the resume");
        }
    }
}
