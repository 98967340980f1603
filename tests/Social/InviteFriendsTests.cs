/*
 * Tests the invite-friends communicator against a loopback server: the invite link, the online
 * friends and a table invite. Invites sets up a user data provider with user id 7 and an external
 * id "ext-7" in the session. That provider goes to the communicator only, not to the request
 * factory. The first test's server tells the two calls apart by path. The second test's server
 * answers every request the same way, and the test checks the POST's query and body.
 */
using System.Linq;
using Tests.Infra;
using Tests.ServerComm;
using Xunit;

namespace Tests.Social
{
    using global::lorvinor.data.providers;
    using global::lorvinor.events;
    using global::lorvinor.invitefriends.communication;
    using global::lorvinor.invitefriends.communication.dto.response;
    using global::lorvinor.servercommunication;

    /// <summary>
    /// Inviting friends: the player's invite link and the friends online now, asked of the table
    /// invite service under the player's external id, and friends invited to the player's table.
    /// </summary>
    [Collection("TaskUtils")]
    public class InviteFriendsTests
    {
        private static InviteFriendsServiceCommunicator Invites(string url)
        {
            var dispatcher = new EventDispatcher();
            var user = new UserDataProvider(dispatcher);
            // User id 7 shows up as inviterId in the query; the session's second value, "ext-7",
            // becomes the first path segment.
            user.userId = 7;
            user.set_telraniaSession(new TelraniaSession("s-1", "ext-7", false));
            var refresh = Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) => null);
            return new InviteFriendsServiceCommunicator(new RequestManager(new EventDispatcher()), dispatcher, new InviteFriendsServiceRequestFactory(new LoopbackUris(url)), refresh, user);
        }

        [Fact]
        public void The_invite_link_and_the_online_friends_come_for_the_players_external_id()
        {
            // The server sends the link only when the path contains /inviteLink; every other
            // request gets the friends list.
            using var server = new LoopbackServer(r => (200, r.PathAndQuery.Contains("/inviteLink")
                ? "{\"service\":{\"statusCode\":0},\"result\":\"https://invite.example/abc\"}"
                : "{\"service\":{\"statusCode\":0},\"result\":[{\"userId\":42,\"displayName\":\"Ann\",\"gameId\":\"g-5\",\"tableName\":\"Rio\"}]}"));
            var invites = Invites(server.Url);

            var link = Game.Run(() => invites.getInviteLink("SMS", "lobby"));
            Assert.Equal("SUCCESS", link.getTag());
            Assert.Equal("https://invite.example/abc", ((InviteLinkResponseDTO)link.@params[0]).result);
            Assert.StartsWith("/ext-7/inviteLink?", server.Requests.First().PathAndQuery);
            // The test checks only the path prefix and inviterId, not how the two string arguments
            // appear in the request.
            Assert.Contains("inviterId=7", server.Requests.First().PathAndQuery);

            var online = Game.Run(() => invites.getOnlineFriends(new global::Array<object>(new object[] { "Rio", "Oslo" })));
            var friend = (OnlineFriendDataDTO)((OnlineFriendsDTO)online.@params[0]).result[0];
            // userId is compared as the double 42d, the type the DTO holds it as.
            Assert.Equal((42d, "Ann", "g-5"), (friend.userId, friend.displayName, friend.gameId));
            // The query is unescaped before checking because the comma that joins the table names
            // may be percent-encoded.
            var asked = System.Uri.UnescapeDataString(server.Requests.Last().PathAndQuery);
            Assert.StartsWith("/ext-7/onlineFriends?", asked);
            Assert.Contains("Rio,Oslo", asked);
        }

        [Fact]
        public void Friends_invited_to_the_players_table_are_posted_with_the_game_in_the_session()
        {
            using var server = new LoopbackServer(r => (200, "{\"service\":{\"statusCode\":0},\"result\":\"OK\"}"));

            // The game id and the inviter's external id are passed in explicitly, while the
            // sessionId in the query matches the session held by the user provider.
            var sent = Game.Run(() => Invites(server.Url).inviteFriendsToTable("g-5", "ext-7", new global::Array<object>(new object[] { "ext-42", "ext-43" })));

            Assert.Equal(("SUCCESS", "OK"), (sent.getTag(), ((TableInviteFriendsResponseDTO)sent.@params[0]).result));
            var request = server.Requests.Single();
            Assert.Equal("POST", request.Method);
            Assert.StartsWith("/invite?", request.PathAndQuery);
            Assert.Contains("sessionId=s-1", request.PathAndQuery);
            Assert.Contains("\"gameId\":\"g-5\"", request.Body);
            Assert.Contains("ext-43", request.Body);
        }
    }
}
