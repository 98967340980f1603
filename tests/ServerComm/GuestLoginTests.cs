/*
 * Builds the real login services over a loopback server and checks both the request sequence and
 * what the user data ends up holding. Login wires one set of services per test and feeds the two
 * rollout percentages through a config proxy. Each server answers by request path with canned
 * replies. Game.Run drives authenticate or refreshSession on the game thread, and the test then
 * reads the user provider and the server's recorded requests.
 */
using System;
using System.Linq;
using Tests.Infra;
using Xunit;

namespace Tests.ServerComm
{
    using global::lorvinor.authentication.communicators;
    using global::lorvinor.authentication.communicators.builders;
    using global::lorvinor.authentication.services;
    using global::lorvinor.authentication.services.data;
    using global::lorvinor.data.providers;
    using global::lorvinor.servercommunication;
    using global::lorvinor.events;

    /// <summary>
    /// The login as the login screen runs it against servers on 127.0.0.1: the Telrania sign-in
    /// (pre-login, login, the session's token) for the players it is rolled out to, then the game
    /// server's login carrying that token; and the session refresh that signs in again once for
    /// everyone who asks meanwhile.
    /// </summary>
    [Collection("TaskUtils")]
    public class GuestLoginTests
    {
        /// <summary>
        /// Canned replies: Ok carries only a zero status, Session adds a session id and user id,
        /// Token adds an auth token, and Player is the game server's player with its user key.
        /// </summary>
        private const string Ok = "{\"service\":{\"statusCode\":0}}";
        private const string Session = "{\"service\":{\"statusCode\":0},\"result\":{\"sessionInfo\":{\"sessionId\":\"s-9\",\"userDbId\":\"u-9\"},\"firstLogin\":true}}";
        private const string Token = "{\"service\":{\"statusCode\":0},\"result\":{\"authToken\":\"tok-9\"}}";
        private const string Player = "{\"Id\":7,\"DisplayName\":\"Guest 7\",\"Auth\":{\"UserKey\":\"k-7\"}}";

        private sealed class Login
        {
            public readonly UserDataProvider User = new UserDataProvider(new EventDispatcher());
            public readonly TelraniaAuthService Telrania;
            public readonly AuthService Auth;

            /// <summary>
            /// enabled and errorsIgnored are what the config answers for the two rollout
            /// percentages. Every other config method answers null, which the proxy turns into 0 or
            /// false where a value type is returned.
            /// </summary>
            public Login(string url, int enabled, int errorsIgnored)
            {
                var uris = new LoopbackUris(url);
                var app = new AppDataProvider();
                var storage = Answering.Make<global::lorvinor.authentication.helpers.IAuthDataStorage>((m, a) => null);
                var tracking = Answering.Make<global::lorvinor.sessiontracking.ISessionTrackingService>((m, a) => null);
                // Any platform method whose name contains uid or Guid answers guid-7; the rest
                // answer null.
                var platform = Answering.Make<IPlatformDataProvider>((m, a) => m.Name.Contains("uid") || m.Name.Contains("Guid") ? "guid-7" : null);
                var config = Answering.Make<global::lorvinor.dynamicconfig.IProjectConfig>((m, a) => m.Name switch
                {
                    "telraniaLoginEnabledPercentage" => enabled,
                    "telraniaLoginEnabledIgnoreErrorsPercentage" => errorsIgnored,
                    _ => null,
                });
                // Telrania is kept in a field as well as passed to AuthService, so the refresh
                // test can build its own service over the same instance.
                Telrania = new TelraniaAuthService(new TelraniaAuthCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher(), new TelraniaAuthRequestFactory(uris)), new TelraniaAuthDataBuilder(app, platform, User, storage, tracking), User);
                var poker = new CalneNorPokerCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher());
                var requests = new AuthRequestFactory(Answering.Make<global::lorvinor.data.memprovider.ICredentialsStorage>((m, a) => "secret"), Answering.Make<global::lorvinor.data.memprovider.IApplicationManifest>((m, a) => "VelvaDex/2.0"), User, uris);
                var builder = new AuthDataBuilder(app, User, storage, Answering.Storage(), Answering.Make<global::lorvinor.controllers.location.IGetUrlLogic>((m, a) => ""), tracking);
                Auth = new AuthService(new AuthCommunicator(poker, requests), builder, Telrania, new TelraniaAuthFeatureAvailabilityService(config, platform), User);
            }
        }

        /// <summary>
        /// The query is cut off, so /Authenticate?signedToken=tok-9 compares as /Authenticate.
        /// </summary>
        private static string Path(Received r) => r.PathAndQuery.Split('?')[0];

        [Fact]
        public void A_player_signs_in_to_telrania_and_then_to_the_game_server_with_the_session_token()
        {
            // Any path not named here, such as the game server's /Authenticate, gets the player
            // reply.
            using var server = new LoopbackServer(r => (200, Path(r) switch
            {
                "/preLogin.do" => Ok,
                "/login.do" => Session,
                "/getSessionToken.do" => Token,
                _ => Player,
            }));
            var login = new Login(server.Url, 100, 0);

            var result = Game.Run(() => login.Auth.authenticate(null));

            Assert.True(result.success);
            // Id is compared as 7.0 because the user data holds it as a double.
            Assert.Equal((7.0, "k-7"), (login.User.get_userData().Id, login.User.get_userData().getAuthData().UserKey));
            Assert.Equal(("s-9", "u-9", "tok-9"), (login.User.get_telraniaSession().sessionId, login.User.get_telraniaSession().userId, login.User.get_telraniaSession().token));
            Assert.Equal(new[] { "/preLogin.do", "/login.do", "/getSessionToken.do", "/Authenticate" }, server.Requests.Select(Path));
            // The token from getSessionToken.do must reach the game server in the last request's
            // query.
            Assert.Contains("signedToken=tok-9", server.Requests.Last().PathAndQuery);
        }

        [Theory]
        [InlineData(100, 0, false)]
        [InlineData(0, 100, true)]
        public void A_refused_telrania_sign_in_fails_the_login_unless_its_errors_are_ignored_for_the_player(int enabled, int errorsIgnored, bool loggedIn)
        {
            using var server = new LoopbackServer(r => (200, Path(r) switch
            {
                "/preLogin.do" => Ok,
                "/login.do" => "{\"service\":{\"statusCode\":-5,\"errorDescription\":\"Blocked\"}}",
                _ => Player,
            }));
            var login = new Login(server.Url, enabled, errorsIgnored);

            var result = Game.Run(() => login.Auth.authenticate(null));

            Assert.Equal(loggedIn, result.success);
            // With 100 enabled and 0 ignored, the refusal ends the login with the server's code
            // and message, and the game server is never asked. With 0 enabled and 100 ignored, the
            // login still reaches /Authenticate but leaves no session on the user.
            if (!loggedIn)
            {
                Assert.Equal((-5, "Blocked"), (result.error.data.code, result.error.data.message));
                Assert.Equal("/login.do", Path(server.Requests.Last()));
            }
            else
            {
                Assert.Equal("/Authenticate", Path(server.Requests.Last()));
                Assert.False(login.User.get_hasSession());
            }
        }

        [Fact]
        public void Refreshes_asked_for_while_one_runs_wait_for_its_single_sign_in()
        {
            using var server = new LoopbackServer(r => (200, Path(r) switch
            {
                "/preLogin.do" => Ok,
                "/login.do" => Session,
                _ => Token,
            }));
            var login = new Login(server.Url, 100, 0);
            // Both refreshes share the one TelraniaAuthService and through it the one user
            // provider.
            var refresh = new RefreshSessionService(login.Telrania, new LoginTransactionService());
            global::hxasync.Task<SessionResult> second = null;

            var first = Game.Run(() =>
            {
                // Both calls are made in one pass on the game thread. Run waits only for the
                // first, and the second is read after Run returns.
                var running = refresh.refreshSession(null);
                second = refresh.refreshSession(null);
                return running;
            });

            Assert.Equal(SessionResult.SUCCESS, first);
            Assert.True(second.get_isSuccessed());
            Assert.Equal(SessionResult.SUCCESS, second.get_result().@value);
            // A single login.do request shows that the second refresh ended with the first one's
            // sign-in and did not start its own.
            Assert.Single(server.Requests, r => Path(r) == "/login.do");
            Assert.Equal("tok-9", login.User.get_telraniaSession().token);
        }
    }
}
