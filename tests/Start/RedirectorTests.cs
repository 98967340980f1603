/*
 * Calls RedirectorService.getParams against a loopback server and checks both the request and the
 * parsed answer. The app data provider's two device ids go into the query, and the answer's
 * requestUrl and parameters map come back as a RedirectorParamsDto, the first parameter of a
 * SUCCESS result.
 */
using System.Linq;
using Tests.Infra;
using Tests.ServerComm;
using Xunit;

namespace Tests.Start
{
    using global::lorvinor.servercommunication.@base.data;

    /// <summary>
    /// The redirector service, asked before login for the link that brought the device in.
    /// </summary>
    [Collection("TaskUtils")]
    public class RedirectorTests
    {
        [Fact]
        public void TheDeviceAsksWithItsIdsAndGetsTheLinkAndItsParameters()
        {
            using var server = new LoopbackServer(r => (200, "{\"service\":{\"statusCode\":0},\"requestUrl\":\"https://links.example/redirector?coupon_token=T9\",\"parameters\":{\"coupon_token\":\"T9\",\"pid\":\"mail\"}}"));
            var app = new global::lorvinor.data.providers.AppDataProvider();
            app.advertisementId = "ad-1";
            app.trackerDeviceId = "af-2";
            // The request manager and the service each get their own dispatcher.
            var redirector = new global::lorvinor.redirector.RedirectorService(new global::lorvinor.servercommunication.RequestManager(new global::lorvinor.events.EventDispatcher()), new global::lorvinor.events.EventDispatcher(),
                new global::lorvinor.servercommunication.TelraniaRequestFactory(), new LoopbackUris(server.Url), app);

            CommunicatorResult result = Game.Run(() => redirector.getParams(null));

            Assert.Equal("SUCCESS", result.getTag());
            var link = Assert.IsType<global::lorvinor.redirector.data.RedirectorParamsDto>(result.@params[0]);
            Assert.Equal("https://links.example/redirector?coupon_token=T9", link.requestUrl);
            Assert.Equal("T9", link.getParameter("coupon_token"));
            // A parameter missing from the answer's map is read as null.
            Assert.Null(link.getParameter("campaign"));
            // Exactly one request is sent, to the getParams path, carrying both ids in its query.
            var request = server.Requests.Single();
            Assert.StartsWith("/getParams?", request.PathAndQuery);
            Assert.Contains("advertiserId=ad-1", request.PathAndQuery);
            Assert.Contains("appsflyerId=af-2", request.PathAndQuery);
        }
    }
}
