using System.Threading;
using Tests.Start;
using Xunit;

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
