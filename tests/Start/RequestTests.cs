/*
 * Checks the request messages BaseRequestFactory builds and the signature RequestUtils computes. A
 * GET puts the DTO's fields in the query and appends the message's own noCache value, with no
 * body. A POST keeps only noCache in the query and sends the DTO as JSON. encryptString gives the
 * same output for the same inputs and a different one when either the secret or the signed text
 * changes.
 */
using lorvinor.servercommunication;
using Xunit;

namespace Tests.Start
{
    using Uri = System.Uri;

    /// <summary>
    /// Request messages as the request factories build them for the game server.
    /// </summary>
    public class RequestTests
    {
        [Fact]
        public void GetRequestCarriesItsQueryAndCacheBustingValueOnTheMethodPath()
        {
            var factory = new BaseRequestFactory();
            // The cast to RequestMessage<object> gives access to the message's fields. The last
            // three arguments are empty haxe Null values.
            var request = (RequestMessage<object>)factory.createGetRequest("https://game.example/api/", "GetGameServersStatus",
                new global::lorvinor.data.dto.maintenance.GetApplicationStatusRequestDTO(42), default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));

            // Parsing the URI lets the path and the query be checked on their own. The base's
            // trailing slash and the method name join into a single path.
            var uri = new Uri(request.get_uri());
            Assert.Equal("/api/GetGameServersStatus", uri.AbsolutePath);
            // noCache is read back from the message because the factory chooses it. The expected
            // query is "?userId=42&noCache=" followed by that value.
            Assert.Equal("?userId=42&noCache=" + request.noCache, uri.Query);
            Assert.Null(request.get_data());
            // With the optional arguments left empty, the message allows 2 retries.
            Assert.Equal(2, request.maxRetryCount);
        }

        [Fact]
        public void PostRequestSendsItsBodyAsJsonAndKeepsTheQueryToTheCacheBustingValue()
        {
            var factory = new BaseRequestFactory();
            var request = (RequestMessage<object>)factory.createPostRequest("https://game.example/api", "UpdateDeviceToken",
                new global::lorvinor.data.dto.maintenance.GetApplicationStatusRequestDTO(7), default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));

            // This base has no trailing slash, yet a slash still comes before the method name. The
            // GET test's base ends in one.
            Assert.Equal("https://game.example/api/UpdateDeviceToken?noCache=" + request.noCache, request.get_uri());
            Assert.Equal("application/json; charset=UTF-8", request.contentType);
            // Contains is used rather than Equal, so the order of the JSON fields and any other
            // fields do not matter.
            Assert.Contains("\"userId\":7", request.get_data());
        }

        [Fact]
        public void SignatureDependsOnTheSecretAndTheSignedText()
        {
            string signature = RequestUtils.encryptString("secret", "Mon, 01 Jan 2024 00:00:00 GMT\nPing?noCache=1");
            // Equal inputs must give equal output, so nothing random or time-based can enter the
            // signature.
            Assert.Equal(signature, RequestUtils.encryptString("secret", "Mon, 01 Jan 2024 00:00:00 GMT\nPing?noCache=1"));
            Assert.NotEqual(signature, RequestUtils.encryptString("other", "Mon, 01 Jan 2024 00:00:00 GMT\nPing?noCache=1"));
            Assert.NotEqual(signature, RequestUtils.encryptString("secret", "Mon, 01 Jan 2024 00:00:00 GMT\nPing?noCache=2"));
        }
    }
}
