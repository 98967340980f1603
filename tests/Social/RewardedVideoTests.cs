/*
 * Builds an AdvertisementService whose RewardVerificationCommunicator talks to a loopback server,
 * runs verifyReward and show through Game.Run, and checks the result tag and the requests the
 * server saw. Service gives one EventDispatcher to the user data provider and the communicator. It
 * also sets a project config that allows three polling tries with no delay between them, so a
 * test's request count equals the number of tries used. Each test's reply lambda decides, request
 * by request, whether the reward event counts as processed.
 */
using System.Linq;
using Tests.Infra;
using Tests.ServerComm;
using Xunit;

namespace Tests.Social
{
    using global::lorvinor.advertisement.communicators;
    using global::lorvinor.advertisement.counter;
    using global::lorvinor.advertisement.logic;
    using global::lorvinor.advertisement.services;
    using global::lorvinor.advertisement.services.data;
    using global::lorvinor.data.providers;
    using global::lorvinor.events;
    using global::lorvinor.servercommunication;

    /// <summary>
    /// A rewarded video the player watched is rewarded once the game server confirms the ads
    /// network's reward event: asked again, a polling delay apart, while the server has not
    /// processed it yet.
    /// </summary>
    [Collection("TaskUtils")]
    public class RewardedVideoTests
    {
        /// <summary>
        /// Reply for a reward event the server has not handled yet. It has no amount and
        /// ProcessedEvent is false, which keeps the service polling.
        /// </summary>
        private const string NotYet = "{\"Amount\":0,\"ProcessedEvent\":false}";
        /// <summary>
        /// Reply for a handled event. Its Amount of 500 is the value the first test expects as the
        /// first parameter of the Rewarded result.
        /// </summary>
        private const string Processed = "{\"Amount\":500,\"ProcessedEvent\":true,\"Cap\":5}";

        private static AdvertisementService Service(string url)
        {
            var dispatcher = new EventDispatcher();
            var user = new UserDataProvider(dispatcher);
            // The first test reads userId 7 back from the query string of the first request.
            user.userId = 7;
            var requests = new CalnenorPokerRequestFactory(
                Answering.Make<global::lorvinor.data.memprovider.ICredentialsStorage>((m, a) => "secret"),
                Answering.Make<global::lorvinor.data.memprovider.IApplicationManifest>((m, a) => "2.0"),
                user);
            // The request manager gets its own EventDispatcher, separate from the one the user
            // data provider and the communicator share.
            var verification = new RewardVerificationCommunicator(new CalneNorPokerCommunicator(new RequestManager(new EventDispatcher()), dispatcher), requests, new LoopbackUris(url));
            // Config calls are answered by method name: three polling tries and a zero delay. An
            // unprocessed event therefore ends after exactly three requests without waiting. Any
            // other setting is answered with null.
            var config = Answering.Make<global::lorvinor.dynamicconfig.IProjectConfig>((m, a) => m.Name switch
            {
                "getVideoRewardPollingTriesCount" => 3,
                "getVideoRewardPollingDelayMilliseconds" => 0,
                _ => null,
            });
            // The ads network answers every call with null, so no video is ever available in these
            // tests.
            var ads = new MobileAdvertisement(Answering.Make<global::Poker.Mobile.Infra.Advertisement.IAdvertisement>((m, a) => null));
            return new AdvertisementService(ads, verification, user, config, new VideoAdsWatchCounter());
        }

        [Fact]
        public void A_watched_video_is_rewarded_with_the_servers_amount_once_it_processed_the_reward_event()
        {
            int asked = 0;
            // asked counts requests. The first request gets NotYet (++asked is 1, which is less
            // than 2) and the second gets Processed, so the reward arrives on the second of three
            // tries.
            using var server = new LoopbackServer(r => (200, ++asked < 2 ? NotYet : Processed));

            AdvertisementServiceResult result = Game.Run(() => Service(server.Url).verifyReward("sig-1", 3));

            Assert.Equal(("Rewarded", 500d), (result.getTag(), (double)result.@params[0]));
            // Two requests, not three: polling stops as soon as the event is processed.
            Assert.Equal(2, server.Requests.Count);
            // Every poll carries the signature as dynamicUserId, while userId is checked only on
            // the first request.
            Assert.All(server.Requests, r => Assert.Contains("dynamicUserId=sig-1", r.PathAndQuery));
            Assert.Contains("userId=7", server.Requests.First().PathAndQuery);
        }

        [Fact]
        public void A_reward_event_never_processed_or_a_failed_request_gives_no_reward()
        {
            // The server always answers NotYet, so all three configured tries are spent before
            // NotVerified comes back.
            using var server = new LoopbackServer(r => (200, NotYet));
            Assert.Equal("NotVerified", Game.Run(() => Service(server.Url).verifyReward("sig-1", 3)).getTag());
            Assert.Equal(3, server.Requests.Count);

            // A 500 status with an empty body also ends in NotVerified. The test checks only that
            // at least one request went out, not how many.
            using var down = new LoopbackServer(r => (500, ""));
            Assert.Equal("NotVerified", Game.Run(() => Service(down.Url).verifyReward("sig-1", 3)).getTag());
            Assert.NotEmpty(down.Requests);
        }

        [Fact]
        public void No_video_is_shown_while_the_ads_network_has_none()
        {
            using var server = new LoopbackServer(r => (200, Processed));
            AdvertisementService service = Service(server.Url);
            service.updateConfiguration("lobby", 5, 500);

            // Availability is asked with an empty Null<int> and is false because the ads network
            // has no video.
            Assert.False(service.isAdvertisementAvailable(default(global::haxe.lang.Null<int>)));
            Assert.Equal("NotAvailable", Game.Run(() => service.show()).getTag());
            // Neither the availability check nor show reaches the server, because there is no
            // reward to verify.
            Assert.Empty(server.Requests);
        }
    }
}
