/*
 * Tests the sign-in path end to end against a loopback HTTP server, and the rollout percentages
 * that gate it. The first test builds the auth communicator from a request manager, an event
 * dispatcher and a request factory pointed at the loopback URL. It runs login on the game loop,
 * then checks both the mapped reply and the raw request that reached the server. The second test
 * gives the availability service a config whose members answer by name, so each pair of
 * percentages maps to an enabled flag and an error-ignoring flag.
 */
using System;
using System.Linq;
using Tests.Infra;
using Xunit;

namespace Tests.ServerComm
{
    using global::lorvinor.authentication.communicators;
    using global::lorvinor.authentication.communicators.data;
    using global::lorvinor.authentication.services;
    using global::lorvinor.servercommunication;
    using global::lorvinor.events;

    /// <summary>
    /// The Telrania sign-in call: the credentials posted as JSON to the user service, the session
    /// read from the reply; and the rollout that decides which players sign in through it.
    /// </summary>
    [Collection("TaskUtils")]
    public class TelraniaSignInTests
    {
        [Fact]
        public void The_login_posts_the_credentials_and_the_session_comes_back_mapped()
        {
            // The server sends this same reply to every request; a statusCode of 0 in the service
            // block is what the test expects to become a SUCCESS result.
            using var server = new LoopbackServer(r => (200, "{\"service\":{\"statusCode\":0},\"result\":{\"sessionInfo\":{\"sessionId\":\"s-9\",\"userDbId\":\"u-9\"},\"firstLogin\":true}}"));
            var dto = new TelraniaAuthRequestDTO();
            dto.credentialValue = "guest-1";
            dto.credentialTypeId = 3;
            var communicator = new TelraniaAuthCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher(), new TelraniaAuthRequestFactory(new LoopbackUris(server.Url)));

            // Game.Run drives the asynchronous login to completion and returns its outcome, whose
            // tag and params carry the result.
            var result = Game.Run(() => communicator.login(dto, null));

            Assert.Equal("SUCCESS", result.getTag());
            var session = ((TelraniaAuthResponseDTO)result.@params[0]).result;
            Assert.Equal(("s-9", "u-9", true), (session.sessionInfo.sessionId, session.sessionInfo.userDbId, session.firstLogin));
            var request = server.Requests.Single();
            // The query string is cut off, so only the path is compared; the test makes no claim
            // about what the query holds.
            Assert.Equal(("POST", "/login.do"), (request.Method, request.PathAndQuery.Split('?')[0]));
            Assert.Contains("\"credentialValue\":\"guest-1\"", request.Body);
        }

        [Theory]
        [InlineData(0, 0, false, false)]
        [InlineData(100, 0, true, false)]
        [InlineData(0, 100, true, true)]
        public void The_rollout_gives_the_sign_in_to_the_share_of_players_the_config_names(int enabled, int ignoringErrors, bool signsIn, bool errorsIgnored)
        {
            // Only the two percentage members answer with a value; every other member answers
            // null.
            var config = Answering.Make<global::lorvinor.dynamicconfig.IProjectConfig>((m, a) => m.Name switch
            {
                "telraniaLoginEnabledPercentage" => enabled,
                "telraniaLoginEnabledIgnoreErrorsPercentage" => ignoringErrors,
                _ => null,
            });
            var availability = new TelraniaAuthFeatureAvailabilityService(config, Answering.Make<global::lorvinor.data.providers.IPlatformDataProvider>((m, a) => null));

            // Per the inline data: 0/0 gives neither flag, and 100/0 enables sign-in without
            // ignoring errors. 0/100 gives both, so a full error-ignoring share alone is enough to
            // enable the sign-in.
            Assert.Equal((signsIn, errorsIgnored), (availability.isEnabled(), availability.isErrorIgnored()));
        }
    }
}
