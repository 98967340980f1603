/*
 * Drives the social service communicator against a local loopback HTTP server and checks both what
 * it sends and how it reads the answers. Each test builds a fresh communicator through Social,
 * runs one call on the game side with Game.Run, and then inspects the requests the server recorded
 * and either the result tag or the data provider the call filled. A friend request takes two round
 * trips, a token GET and then a POST, so the server's answer depends on the method.
 */
using System.Linq;
using Tests.Infra;
using Tests.ServerComm;
using Xunit;

namespace Tests.Social
{
    using global::lorvinor.data.providers;
    using global::lorvinor.events;
    using global::lorvinor.servercommunication;
    using global::lorvinor.socialcenter;
    using global::lorvinor.socialcenter.communication.socialservice;

    /// <summary>
    /// The social service as the social center and the game table reach it: friendship steps
    /// sent in the player's session, and the relations to players met at a table kept for them.
    /// </summary>
    [Collection("TaskUtils")]
    public class SocialServiceTests
    {
        /// <summary>
        /// Builds the communicator with a session whose id is s-1, so that every request can be
        /// checked for that id. The refresh-session service answers null to any call. The request
        /// manager gets its own dispatcher, separate from the one the user provider shares with the
        /// communicator.
        /// </summary>
        private static SocialServiceCommunicator Social(string url, SocialDataProvider social)
        {
            var dispatcher = new EventDispatcher();
            var user = new UserDataProvider(dispatcher);
            user.set_telraniaSession(new TelraniaSession("s-1", "u-7", false));
            var refresh = Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) => null);
            return new SocialServiceCommunicator(new RequestManager(new EventDispatcher()), dispatcher, new SocialServiceRequestFactory(new LoopbackUris(url)), refresh, user, social);
        }

        [Fact]
        public void A_friend_request_asks_for_a_token_first_and_posts_the_request_with_it()
        {
            // A GET gets a success carrying token tk-9, and anything else gets a bare success, so
            // the POST body can be checked for the token it carried.
            using var server = new LoopbackServer(r => (200, r.Method == "GET" ? "{\"code\":0,\"token\":\"tk-9\"}" : "{\"code\":0}"));

            var result = Game.Run(() => Social(server.Url, new SocialDataProvider()).requestFriend(42));

            Assert.Equal("SUCCESS", result.getTag());
            Assert.Equal(2, server.Requests.Count);
            var token = server.Requests.First();
            Assert.Contains("sessionId=s-1", token.PathAndQuery);
            Assert.Contains("42", token.PathAndQuery);
            var request = server.Requests.Last();
            Assert.Equal("POST", request.Method);
            Assert.Contains("tk-9", request.Body);
            Assert.Contains("42", request.Body);
        }

        [Fact]
        public void A_refused_token_request_posts_nothing()
        {
            // Every request is refused with code -5, so the token step fails and the POST must
            // never be sent.
            using var server = new LoopbackServer(r => (200, "{\"code\":-5,\"message\":\"Not allowed\"}"));

            var result = Game.Run(() => Social(server.Url, new SocialDataProvider()).requestFriend(42));

            // The server's code comes back as the first parameter of the result.
            Assert.Equal(("SERVICE_ERROR", -5), (result.getTag(), (int)result.@params[0]));
            Assert.Single(server.Requests);
        }

        [Fact]
        public void The_relations_to_players_at_a_table_are_kept_by_source()
        {
            // Three users with sources 2, 3 and 0. The assertions below expect these to map to
            // IN_GAME, SOCIAL_NETWORK and NONE.
            using var server = new LoopbackServer(r => (200, "{\"code\":0,\"users\":[{\"userId\":42,\"relationshipSource\":2},{\"userId\":43,\"relationshipSource\":3},{\"userId\":44,\"relationshipSource\":0}]}"));
            var social = new SocialDataProvider();

            Game.Run(() => Social(server.Url, social).getRelationTypes(new global::Array<object>(new object[] { 42, 43, 44 })));

            Assert.Same(FriendshipType.IN_GAME, social.getFriendshipType("42"));
            Assert.Same(FriendshipType.SOCIAL_NETWORK, social.getFriendshipType("43"));
            Assert.Same(FriendshipType.NONE, social.getFriendshipType("44"));
            // All ids go in one request as a comma-joined list. The query is unescaped first
            // because the separator may be percent-encoded.
            Assert.Contains("42,43,44", System.Uri.UnescapeDataString(server.Requests.Single().PathAndQuery));
        }
    }
}
