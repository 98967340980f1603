/*
 * Checks the messaging service inside a started game against a local game server. The first test
 * pushes a social event over STOMP after login. It checks that a listener on SocialService
 * receives the event. The second starts its own server with a log, and disposes the game while the
 * game thread is in a frame. It then expects a STOMP DISCONNECT in the log.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using Stubs.Servers;
using Tests.Start;
using Xunit;

namespace Tests.Messaging
{
    using SocialMessage = global::lorvinor.socialcenter.SocialMessage;
    using SocialService = global::lorvinor.socialcenter.communication.socialservice.SocialService;

    /// <summary>
    /// The game's messaging service as the container joins it, against the game servers' stand-in:
    /// the login connects it, what the server pushes reaches the code's subscribers, and the activity's end disconnects it.
    /// </summary>
    [Collection("TaskUtils")]
    public class MessagingServiceTests
    {
        /// <summary>
        /// Collects each social message the game thread delivers, so the test thread can wait on
        /// them with a timeout.
        /// </summary>
        private sealed class Listener : global::haxe.lang.Function
        {
            public readonly BlockingCollection<SocialMessage> Got = new BlockingCollection<SocialMessage>();

            public Listener() : base(1, 0)
            {
            }

            public override object __hx_invoke1_o(double f, object d)
            {
                Got.Add((SocialMessage) d);
                return null;
            }
        }

        [Fact]
        public void After_the_login_a_friend_request_the_server_pushes_reaches_the_social_service()
        {
            using var game = new StartedGame(1001);
            // The lobby's tables show once login is done and the messaging connection is in place.
            StartedGame.WaitUntil(() => game.Shows("sceneTableItem16x9"), "the lobby's tables", game.Game);
            var listener = new Listener();
            var social = game.Resolve<SocialService>();
            // Subscribers are added on the game thread.
            game.OnGame(() => social.socialMessageReceived.add(listener));

            Player player, rival;
            lock (game.Server.State.Lock)
            {
                player = game.Player;
                rival = game.Server.State.AddPlayer(null, "Rival", true);
            }
            // The rival's id is sent as a number parsed from its string form, and the test expects
            // the message to carry that same number.
            game.Server.Stomp.Push(player, "social.event", new JsonObject { ["messageType"] = "REQUEST_FRIENDSHIP", ["userId"] = double.Parse(rival.TelraniaId), ["userName"] = rival.Name });

            Assert.True(listener.Got.TryTake(out SocialMessage message, TimeSpan.FromSeconds(10)), "no social message arrived");
            Assert.Equal(("REQUEST_FRIENDSHIP", "Rival", double.Parse(rival.TelraniaId)), (message.messageType, message.userName, message.userId));
        }

        [Fact]
        public void The_activitys_end_in_the_middle_of_a_frame_ends_its_session_at_the_server()
        {
            var log = new ConcurrentQueue<string>();
            // The server's log lines are queued so the test can wait for the STOMP frames it
            // records.
            using var server = new GameServer(GameServer.FreePort(), null) { Log = log.Enqueue };
            server.Start();
            using (var game = new StartedGame(1001, server: server))
            {
                // A SUBSCRIBE in the log means the messaging session is open.
                StartedGame.WaitUntil(() => log.Contains("GameServer: STOMP SUBSCRIBE"), "the messaging session", game.Game);
                // The activity's pause and end come while the game thread is in a frame.
                var inFrame = new ManualResetEventSlim();
                // The next frame signals that it has started and then holds the game thread for
                // 200 ms.
                game.Game.NextFrameActionPass.Add(() => { inFrame.Set(); Thread.Sleep(200); });
                // Disposal starts only once that frame is running, so the activity's pause and end
                // arrive during the frame.
                inFrame.Wait();
            }
            // Waits after the game is disposed for the server to log the disconnect.
            StartedGame.WaitUntil(() => log.Contains("GameServer: STOMP DISCONNECT"), "the session's end at the server");
        }
    }
}
