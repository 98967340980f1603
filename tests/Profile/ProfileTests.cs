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
