/*
 * Reads a player's waiting gifts from the coupon service and collects them all, both against one
 * loopback server, then applies both replies to the social data provider. Coupons gives the
 * request factory and the communicator the same user data provider, which holds the session. The
 * server tells the two calls apart by method: GET returns the gift list, and any other method
 * returns the collected tokens. The test reads first, then collects, and checks that the gift
 * count drops from two to none.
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
    using global::lorvinor.socialcenter.communication.couponservice;
    using global::lorvinor.socialcenter.communication.couponservice.dto;
    using global::lorvinor.socialcenter.communication.couponservice.dto.@base;

    /// <summary>
    /// Gifts from friends: the coupon service's waiting gifts, read in the player's session, and
    /// collecting them all, which takes them off the list the social center shows.
    /// </summary>
    [Collection("TaskUtils")]
    public class GiftsTests
    {
        private static CouponServiceCommunicator Coupons(string url)
        {
            var dispatcher = new EventDispatcher();
            var user = new UserDataProvider(dispatcher);
            // The session id "s-1" set here is what the first request's query string is checked
            // for.
            user.set_telraniaSession(new TelraniaSession("s-1", "u-7", false));
            // Every member of the refresh service answers null.
            var refresh = Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) => null);
            return new CouponServiceCommunicator(new RequestManager(new EventDispatcher()), dispatcher, new CouponServiceRequestFactory(new LoopbackUris(url), user), refresh, user);
        }

        [Fact]
        public void Waiting_gifts_are_read_and_collecting_them_all_empties_the_list()
        {
            using var server = new LoopbackServer(r => (200, r.Method == "GET"
                ? "[{\"token\":\"g-1\",\"senderId\":42,\"quantity\":500},{\"token\":\"g-2\",\"senderId\":43,\"quantity\":700}]"
                : "{\"code\":0,\"collectedCoupons\":[{\"token\":\"g-1\"},{\"token\":\"g-2\"}]}"));
            var coupons = Coupons(server.Url);
            var social = new SocialDataProvider();

            var waiting = Game.Run(() => coupons.getCoupons(null));
            Assert.Equal("SUCCESS", waiting.getTag());
            social.setGifts(((CouponsDTO)waiting.@params[0]).coupons);
            Assert.Equal(2, social.getGiftsCount());
            Assert.Contains("sessionId=s-1", server.Requests.First().PathAndQuery);

            var collected = Game.Run(() => coupons.collectAllCoupons(null));
            Assert.Equal("SUCCESS", collected.getTag());
            // Builds the token list that onGiftsCollected takes from the collected DTOs; both
            // tokens match the two gifts read earlier, which is why the count drops to zero.
            var tokens = new global::Array<object>();
            global::Array<object> collectedCoupons = ((CollectedCouponsDTO)collected.@params[0]).collectedCoupons;
            for (int i = 0; i < collectedCoupons.length; i++)
            {
                tokens.push(((SingleCollectedCouponDTO)collectedCoupons[i]).token);
            }
            social.onGiftsCollected(tokens);

            Assert.Equal(0, social.getGiftsCount());
            // The last request is the collect call, and it must have been sent with POST.
            Assert.Equal("POST", server.Requests.Last().Method);
        }
    }
}
