/*
 * Covers the social-login helpers: query-string parsing, sorting permission names into read and
 * publish, and Graph API calls made over a loopback server. Status codes and error bodies must map
 * to specific exception types.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Poker.Mobile.Infra.Facebook;
using Poker.Mobile.Infra.Facebook.Exceptions;
using Xunit;

namespace Tests.Infra
{
    // Inside the namespace, so that it wins over the Haxe runtime's root types of the game assembly.
    using Type = System.Type;

    public class FacebookTests
    {
        [Fact]
        public void QueryParser_unescapes_pairs_and_collects_arrays_by_key_prefix()
        {
            // %5B and %5D are the percent-escapes of "[" and "]", so the keys become to[0] and
            // to[1].
            var parser = new QueryParser("request=9017&to%5B0%5D=111&to%5B1%5D=222&note=hi%20there");

            Assert.Equal(("9017", "hi there"), (parser.Pairs["request"], parser.Pairs["note"]));
            // GetArray gathers the values of every key that starts with the prefix, in their order
            // of appearance.
            Assert.Equal(new[] { "111", "222" }, parser.GetArray("to["));
            // A null query gives an empty Pairs collection rather than throwing.
            Assert.Empty(new QueryParser(null).Pairs);
        }

        [Fact]
        public void Permissions_split_trimmed_names_into_read_and_publish()
        {
            var permissions = Permissions.Trim(new[] { " email ", "publish_actions", "Manage_pages", "ads_management", "user_friends" });

            Assert.Equal(new[] { "email", "user_friends" }, Permissions.GetRead(permissions));
            // The publish names keep their original case, as Manage_pages shows.
            Assert.Equal(new[] { "publish_actions", "Manage_pages", "ads_management" }, Permissions.GetWrite(permissions));
        }

        [Fact]
        public async Task Graph_api_returns_granted_permissions_and_the_user_id()
        {
            // The server answers any path that contains "permissions" with a grant list, and every
            // other path with a user id.
            using var server = new LoopbackServer(r => (200, r.PathAndQuery.Contains("permissions")
                ? "{\"data\":[{\"permission\":\"email\",\"status\":\"granted\"},{\"permission\":\"user_friends\",\"status\":\"declined\"}]}"
                : "{\"id\":\"100042\"}"));
            var api = new FacebookApi(new FacebookSettings(), new LoopbackClientProvider(server.Url));

            // Only entries with status "granted" are returned; the declined user_friends entry is
            // dropped.
            Assert.Equal(new[] { "email" }, (await api.GetCurrentPermissions("tok")).ToArray());
            Assert.Equal("100042", await api.GetUserId("tok"));
            // Both calls put the token in the query string under the versioned path, and the
            // server records them in the order they were sent.
            Assert.Equal(new[] { "/v2.11/me/permissions?access_token=tok", "/v2.11/me?fields=id&access_token=tok" },
                server.Requests.Select(r => r.PathAndQuery).ToArray());
        }

        /// <summary>
        /// Code 10 maps to NoPermission and code 190 to Unauthorized. Other error bodies, and a 200
        /// reply without an id, give the base FacebookException, while a 404 with an empty body is
        /// read as no connection.
        /// </summary>
        [Theory]
        [InlineData(400, "{\"error\":{\"code\":10,\"type\":\"OAuthException\"}}", typeof(FacebookNoPermissionException))]
        [InlineData(400, "{\"error\":{\"code\":100,\"type\":\"OAuthException\"}}", typeof(FacebookException))]
        [InlineData(403, "{\"error\":{\"code\":190,\"type\":\"OAuthException\"}}", typeof(FacebookUnauthorizedCallException))]
        [InlineData(400, "{}", typeof(FacebookException))]
        [InlineData(404, "", typeof(FacebookNoInternetException))]
        [InlineData(200, "{}", typeof(FacebookException))]
        public async Task Graph_api_errors_map_to_the_facebook_exceptions(int status, string body, Type expected)
        {
            using var server = new LoopbackServer(r => (status, body));
            var api = new FacebookApi(new FacebookSettings(), new LoopbackClientProvider(server.Url));

            var error = await Record.ExceptionAsync(() => api.GetUserId("tok"));

            // Assert.IsType requires the exact type, so rows that expect FacebookException fail if
            // a subclass is thrown.
            Assert.IsType(expected, error);
        }
    }
}
