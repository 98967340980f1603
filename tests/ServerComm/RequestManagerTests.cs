/*
 * Sends one GetPlayerSettings request, built by the message builder, through the real request
 * manager and base communicator to a loopback server. It checks the request that arrives and how
 * the reply is mapped. Settings fixes every header and query value so the test can match them
 * exactly. Ask takes only the URL and the retry count, and makes a new request manager each time.
 */
using System;
using System.Linq;
using Tests.Infra;
using Xunit;

namespace Tests.ServerComm
{
    using global::lorvinor.servercommunication;
    using global::lorvinor.servercommunication.builders;
    using global::lorvinor.servercommunication.commerrors;
    using global::lorvinor.data.dto;
    using global::lorvinor.events;

    /// <summary>
    /// A request message as the factories build it, sent by the request manager through the URL
    /// loader to a server on 127.0.0.1, its reply mapped by the communicator.
    /// </summary>
    [Collection("TaskUtils")]
    public class RequestManagerTests
    {
        private static IRequestMessage Settings(string url, int retries) =>
            new PFRequestMessageBuilder(url, "GetPlayerSettings").setNoCache("n1")
                .setHeaders(new PFSessionRequestHeaders("Tue, 01 Jul 2025 10:00:00 GMT", "VelvaDex/1.0", "signature", "s-1"))
                .setQueryData(new GetPlayerSettingsRequestDTO(7)).setTimeout(0).setRetryCount(retries).build();

        /// <summary>
        /// The result's index picks the branch: 0 holds the mapped PlayerSettingsDTO and 1 holds
        /// the PFCommError, as the two tests assert.
        /// </summary>
        private static global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> Ask(string url, int retries) =>
            new BaseServerCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher()).processDtoRequest<PlayerSettingsDTO>(Settings(url, retries), typeof(PlayerSettingsDTO), null);

        [Fact]
        public void A_request_arrives_with_its_headers_and_query_and_its_reply_comes_back_mapped()
        {
            using var server = new LoopbackServer(r => (200, "{\"AdsFree\":true,\"Notifications\":[]}"));

            var result = Game.Run(() => Ask(server.Url, 2));

            Assert.Equal(0, result.index);
            Assert.True(((PlayerSettingsDTO)result.@params[0]).AdsFree);
            var request = server.Requests.Single();
            // The query data's userId comes before the noCache value in the query the server
            // receives.
            Assert.Equal(("GET", "/GetPlayerSettings?userId=7&noCache=n1"), (request.Method, request.PathAndQuery));
            Assert.Equal(("s-1", "signature", "VelvaDex/1.0"), (request.Headers["SessionId"], request.Headers["Authorization"], request.Headers["User-Agent"]));
        }

        [Fact]
        public void A_client_error_with_a_code_reaches_the_error_branch_once_and_a_server_failure_is_retried_before_it_is_reported()
        {
            // A 400 carrying a code and message is expected to be sent once, with no retry, and
            // read into a SERVER_ERROR with that code and message.
            using var banned = new LoopbackServer(r => (400, "{\"Code\":405,\"Message\":\"Banned\"}"));
            var refused = Game.Run(() => Ask(banned.Url, 2));
            Assert.Equal(1, refused.index);
            var error = (PFCommError)refused.@params[0];
            Assert.Equal((400, PFCommErrorType.SERVER_ERROR, 405, "Banned"), (error.httpStatus, error.type, error.data.code, error.data.message));
            Assert.Single(banned.Requests);

            using var down = new LoopbackServer(r => (503, ""));
            var failed = Game.Run(() => Ask(down.Url, 2));
            Assert.Equal(1, failed.index);
            Assert.Equal(503, ((PFCommError)failed.@params[0]).httpStatus);
            // With a retry count of 2, a 503 is sent three times (the first try plus two retries)
            // before the error is reported.
            Assert.Equal(1 + 2, down.Requests.Count);
        }
    }
}
