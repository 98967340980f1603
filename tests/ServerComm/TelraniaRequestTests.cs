/*
 * Sends requests built by TelraniaRequestFactory through the real request manager to a loopback
 * server, and checks how the service status in each reply is mapped. Ask builds a GET request,
 * stamps a fixed session into it, and hands the dispatcher both to the communicator and to the
 * request, so a test can hear the service-error event. The last test goes through the segmentation
 * communicator, whose refresh proxy swaps the user's session, to check the resend after a refresh.
 */
using System;
using System.Linq;
using Tests.Infra;
using Xunit;

namespace Tests.ServerComm
{
    using global::lorvinor.servercommunication;
    using global::lorvinor.servercommunication.@base;
    using global::lorvinor.servercommunication.@base.data;
    using global::lorvinor.data.providers;
    using global::lorvinor.events;

    /// <summary>
    /// A Telrania service request as the Telrania request factory builds it, with the session
    /// stamped in, and the service's status code read from its reply.
    /// </summary>
    [Collection("TaskUtils")]
    public class TelraniaRequestTests
    {
        private static global::hxasync.Task<CommunicatorResult> Ask(string url, string method, IEventDispatcher dispatcher)
        {
            TelraniaApiRequestMessage message = new TelraniaRequestFactory().createApiRequestWithParameters(url, method, new TelraniaSessionRequestDTO(), PFRequestMethod.GET);
            // Session s-1 for user u-7 is expected in the query as sessionId and userId.
            message.setSession(new TelraniaSession("s-1", "u-7", false));
            return new TelraniaServiceCommunicator(new RequestManager(new EventDispatcher()), dispatcher).processRequest<object>(message, typeof(TelraniaResponseDTO), null, dispatcher);
        }

        [Fact]
        public void The_session_travels_with_the_request_and_a_zero_status_is_a_success()
        {
            using var server = new LoopbackServer(r => (200, "{\"service\":{\"statusCode\":0}}"));

            var result = Game.Run(() => Ask(server.Url, "lobby", new EventDispatcher()));

            Assert.Equal("SUCCESS", result.getTag());
            var request = server.Requests.Single();
            Assert.StartsWith("/lobby?", request.PathAndQuery);
            Assert.Contains("sessionId=s-1", request.PathAndQuery);
            Assert.Contains("userId=u-7", request.PathAndQuery);
        }

        [Fact]
        public void An_error_status_is_a_service_error_told_to_the_game_and_an_unreadable_reply_a_malformed_one()
        {
            // Paths starting with /broken get a body that is not JSON; all other paths get a -7
            // status with a description.
            using var server = new LoopbackServer(r => (200, r.PathAndQuery.StartsWith("/broken") ? "<html>" : "{\"service\":{\"statusCode\":-7,\"errorDescription\":\"No such league\"}}"));
            var dispatcher = new EventDispatcher();
            var heard = new Heard();
            dispatcher.addListener("TELRANIA_SERVICE_ERROR", heard);

            var failed = Game.Run(() => Ask(server.Url, "leagues", dispatcher));
            // The status code and the description come back as the result's two params.
            Assert.Equal(("SERVICE_ERROR", -7, "No such league"), (failed.getTag(), (int)failed.@params[0], (string)failed.@params[1]));
            var error = (TelraniaServiceError)heard.Data.Single();
            // The dispatched error carries the code in its second param.
            Assert.Equal(("SERVICE_ERROR", -7), (error.getTag(), (int)error.@params[1]));

            var broken = Game.Run(() => Ask(server.Url, "broken", dispatcher));
            // An unreadable body maps to a malformed-response error carrying the HTTP status, 200
            // here.
            Assert.Equal(("MALFORMED_RESPONSE_ERROR", 200), (broken.getTag(), (int)broken.@params[0]));
        }
            [Fact]
        public void A_session_the_service_calls_expired_is_refreshed_and_the_request_sent_again_with_the_new_one_and_a_failed_refresh_ends_in_the_session_error()
        {
            // Only a request with session s-2 gets the feature list; any other request gets
            // resultCode -1102.
            using var server = new LoopbackServer(r => (200, r.PathAndQuery.Contains("sessionId=s-2") ? "{\"resultCode\":0,\"result\":[{\"featureId\":15014}]}" : "{\"resultCode\":-1102}"));
            var user = new UserDataProvider(new EventDispatcher());
            user.set_telraniaSession(new TelraniaSession("s-1", "u-7", false));
            var refreshes = 0;
            var refreshed = global::lorvinor.authentication.services.data.SessionResult.SUCCESS;
            // Every call to the refresh proxy counts as a refresh. It swaps the user to session
            // s-2 only while refreshed is SUCCESS, and it answers with whatever refreshed holds
            // when called, so the later change to ERROR takes effect.
            var refresh = Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) =>
            {
                refreshes++;
                if (refreshed == global::lorvinor.authentication.services.data.SessionResult.SUCCESS)
                {
                    user.set_telraniaSession(new TelraniaSession("s-2", "u-7", false));
                }
                return global::hxasync.Task<object>.forResult<global::lorvinor.authentication.services.data.SessionResult>(new global::haxe.lang.Null<global::lorvinor.authentication.services.data.SessionResult>(refreshed, true), null);
            });
            var segmentation = new global::lorvinor.servercommunication.segmentation.SegmentationServiceCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher(), user, refresh, new TelraniaRequestFactory(), new LoopbackUris(server.Url));

            var result = Game.Run(() => segmentation.getAvailableFeatures(new global::Array<int>(new[] { 15014, 15051 }), null));

            // The first request, with s-1, gets -1102. One refresh then moves the user to s-2, and
            // the request is sent again and succeeds, making two requests in all.
            Assert.Equal(("SUCCESS", 1), (result.getTag(), refreshes));
            Assert.Equal(2, server.Requests.Count);
            Assert.Contains("sessionId=s-1", server.Requests.First().PathAndQuery);
            Assert.Contains("15014", server.Requests.Last().PathAndQuery);

            // Resetting to s-1 makes the next request fail the same way. This time the refresh
            // fails, so the session is left as it was.
            user.set_telraniaSession(new TelraniaSession("s-1", "u-7", false));
            refreshed = global::lorvinor.authentication.services.data.SessionResult.ERROR;
            var expired = Game.Run(() => segmentation.getAvailableFeatures(new global::Array<int>(new[] { 15014 }), null));

            Assert.Equal(("SESSION_EXPIRED", 2), (expired.getTag(), refreshes));
            // After the failed refresh the request is not sent again: only one request is added.
            Assert.Equal(3, server.Requests.Count);
        }
    }
}
