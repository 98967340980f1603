/*
 * Runs the poker server's communicators against a loopback server that answers with a fixed status
 * and body, and checks both the mapped result and the events on the shared dispatcher. Poker wires
 * one dispatcher into the user provider, the request manager and the communicator. It also listens
 * on that dispatcher for the maintenance and reconnect events, so a test can count how often the
 * game was told. Each Game.Run call sends one request and waits for its result on the game thread.
 */
using System;
using System.Linq;
using Tests.Infra;
using Xunit;

namespace Tests.ServerComm
{
    using global::lorvinor.servercommunication;
    using global::lorvinor.servercommunication.maintenance;
    using global::lorvinor.servercommunication.@base.data;
    using global::lorvinor.authentication.communicators;
    using global::lorvinor.data.dto.maintenance;
    using global::lorvinor.data.providers;
    using global::lorvinor.events;

    /// <summary>
    /// The poker server's calls as the communicators make them (service calls, sign-in, application
    /// status) against a server on 127.0.0.1, and what the game is told when the server is shut for
    /// maintenance or can't be reached.
    /// </summary>
    [Collection("TaskUtils")]
    public class PokerServerTests
    {
        private sealed class Poker
        {
            public readonly EventDispatcher Dispatcher = new EventDispatcher();
            public readonly Heard Maintenance = new Heard();
            public readonly Heard Reconnect = new Heard();
            public readonly CalneNorPokerCommunicator Communicator;
            public readonly LoopbackUris Uris;
            /// <summary>
            /// Every credentials method answers the same string.
            /// </summary>
            public readonly global::lorvinor.data.memprovider.ICredentialsStorage Credentials = Answering.Make<global::lorvinor.data.memprovider.ICredentialsStorage>((m, a) => "secret");
            /// <summary>
            /// getUserAgent answers the agent string that the ping test expects in the User-Agent
            /// header; every other manifest method answers 2.0.
            /// </summary>
            public readonly global::lorvinor.data.memprovider.IApplicationManifest Manifest = Answering.Make<global::lorvinor.data.memprovider.IApplicationManifest>((m, a) => m.Name == "getUserAgent" ? "VelvaDex/2.0" : "2.0");
            public readonly UserDataProvider User;

            public Poker(string url)
            {
                Uris = new LoopbackUris(url);
                User = new UserDataProvider(Dispatcher);
                Communicator = new CalneNorPokerCommunicator(new RequestManager(Dispatcher), Dispatcher);
                // The listeners are added in the constructor, before any request is sent, so no
                // dispatch is missed.
                Dispatcher.addListener("MAINTENANCE_RECEIVED", Maintenance);
                Dispatcher.addListener("SERVER_RECCONECT_ERROR_OCCURED", Reconnect);
            }

            /// <summary>
            /// Builds a new factory on each call, over the same credentials, manifest, user and
            /// URLs.
            /// </summary>
            public ServiceRequestFactory Requests() => new ServiceRequestFactory(Credentials, Manifest, User, Uris);
        }

        [Fact]
        public void A_ping_reaches_the_game_server_and_its_answer_comes_back_as_text()
        {
            using var server = new LoopbackServer(r => (200, "pong"));
            var poker = new Poker(server.Url);

            var result = Game.Run(() => new ServiceCommunicator(poker.Communicator, poker.Requests()).pingAsync(null));

            Assert.Equal(("SUCCESS", "pong"), (result.getTag(), (string)result.@params[0]));
            var request = server.Requests.Single();
            // Only the path is compared; the query is split off.
            Assert.Equal(("GET", "/Ping"), (request.Method, request.PathAndQuery.Split('?')[0]));
            Assert.Equal("VelvaDex/2.0", request.Headers["User-Agent"]);
        }

        [Fact]
        public void A_server_shut_for_maintenance_tells_the_game_except_to_the_status_call_which_reads_it_as_the_status()
        {
            // Every path answers 503 with an empty body.
            using var server = new LoopbackServer(r => (503, ""));
            var poker = new Poker(server.Url);

            var tracked = Game.Run(() => new ServiceCommunicator(poker.Communicator, poker.Requests()).postClientTrackOnLaunchAsync(new global::lorvinor.data.dto.PostClientTrackingRequestDTO(), null));
            Assert.Equal("ERROR", tracked.getTag());
            // The failed tracking call is expected to dispatch exactly one maintenance event.
            Assert.Single(poker.Maintenance.Data);

            var status = Game.Run(() => new ApplicationStatusCommunicator(poker.Communicator, poker.Requests()).getApplicationStatusAsync(7, null));
            // The status call on the same 503 is expected to succeed with status OFF and add no
            // maintenance event, so the count stays at one.
            Assert.Equal(("SUCCESS", MaintenanceStatus.OFF), (status.getTag(), ((ApplicationStatusDTO)status.@params[0]).status));
            Assert.Single(poker.Maintenance.Data);
            Assert.StartsWith("/GetGameServersStatus?userId=7", server.Requests.Last().PathAndQuery);
        }

        [Fact]
        public void A_sign_in_the_server_can_not_answer_asks_for_the_reconnect_popup_and_one_it_refuses_does_not()
        {
            // Paths containing refused get 400 with a code and message; all other paths get 500
            // with an empty body.
            using var server = new LoopbackServer(r => r.PathAndQuery.Contains("refused") ? (400, "{\"Code\":405,\"Message\":\"Banned\"}") : (500, ""));
            var poker = new Poker(server.Url);

            var down = Game.Run(() => new AuthCommunicator(poker.Communicator, new AuthRequestFactory(poker.Credentials, poker.Manifest, poker.User, poker.Uris)).authenticateAsync(new global::lorvinor.authentication.communicators.data.AuthRequestDTO(), null));
            Assert.Equal("ERROR", down.getTag());
            // The 500 on the sign-in is expected to dispatch exactly one reconnect event.
            Assert.Single(poker.Reconnect.Data);
            Assert.StartsWith("/Authenticate", server.Requests.First().PathAndQuery);

            // A second Poker, whose base URL puts refused into every path, brings a fresh
            // reconnect listener, so the 400 case is counted on its own.
            var refusedPoker = new Poker(server.Url + "refused/");
            var refused = Game.Run(() => new AuthCommunicator(refusedPoker.Communicator, new AuthRequestFactory(refusedPoker.Credentials, refusedPoker.Manifest, refusedPoker.User, refusedPoker.Uris)).authenticateAsync(new global::lorvinor.authentication.communicators.data.AuthRequestDTO(), null));
            Assert.Equal(("ERROR", 400), (refused.getTag(), ((global::lorvinor.servercommunication.commerrors.PFCommError)refused.@params[0]).httpStatus));
            Assert.Empty(refusedPoker.Reconnect.Data);
        }

        [Fact]
        public void A_table_request_answered_unauthorized_asks_for_the_reconnect_popup()
        {
            using var server = new LoopbackServer(r => (401, "{\"Code\":1,\"Message\":\"Other session\"}"));
            var poker = new Poker(server.Url);
            var table = new GameTableServerCommunicator(poker.Communicator, new GameTableRequestFactory(poker.Credentials, poker.Manifest, poker.User, poker.Uris));

            var result = Game.Run(() => table.registerGameAsync(7, 100, 3, null));

            Assert.Equal("ERROR", result.getTag());
            // Assert.Single both checks that exactly one reconnect event came and hands back its
            // data: the popup, whose text must be the multisession message.
            var popup = (global::lorvinor.presenters.popup.SystemPopupData)Assert.Single(poker.Reconnect.Data);
            Assert.Equal(global::lorvinor.text.generated.LocalizedText_en.multisessionErrorMessage, popup.content);
            Assert.Empty(poker.Maintenance.Data);
        }
            [Fact]
        public void The_table_connection_is_rated_by_the_share_of_recent_round_and_action_requests_that_got_through()
        {
            var attempts = 0;
            // attempts grows only for GetCurrentPokerRound paths, because && skips the increment
            // otherwise. So only the first round request gets 503, and the ping and every later
            // request get 200.
            using var server = new LoopbackServer(r => r.PathAndQuery.StartsWith("/GetCurrentPokerRound") && ++attempts == 1 ? (503, "") : (200, "{}"));
            var poker = new Poker(server.Url);
            var quality = new Heard();
            poker.Dispatcher.addListener("GAME_CONNECTION_QUALITY_STATUS_CHANGED", quality);
            var rating = new global::lorvinor.logic.ConnectionStatusHelper(poker.Dispatcher, new global::lorvinor.data.providers.ABTestProvider());
            var table = new GameTableServerCommunicator(poker.Communicator, new GameTableRequestFactory(poker.Credentials, poker.Manifest, poker.User, poker.Uris));
            var service = new ServiceCommunicator(poker.Communicator, poker.Requests());

            // The order is a failed round, a ping, then two good rounds, and the four quality
            // events must arrive as Zero, Low, Medium, High.
            Game.Run(() => table.getCurrentPokerRoundAsync(7, 3, 7000, null));
            Game.Run(() => service.pingAsync(null));
            Game.Run(() => table.getCurrentPokerRoundAsync(7, 3, 7000, null));
            Game.Run(() => table.getCurrentPokerRoundAsync(7, 3, 7000, null));
            rating.Dispose();

            Assert.Equal(new object[] { "Zero", "Low", "Medium", "High" }, quality.Data.ToArray());
        }
    }
}
