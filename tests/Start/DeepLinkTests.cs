using Autofac;
using Xunit;

namespace Tests.Start
{
    /// <summary>
    /// Links that open the game, read with the game's own scheme as its module registers it.
    /// </summary>
    public class DeepLinkTests
    {
        private static lorvinor.deeplink.services.IDeepLinkService Links()
        {
            var builder = new ContainerBuilder();
            builder.RegisterModule(new heat.bootstrap.HeatSpecificModule());
            return builder.Build().Resolve<lorvinor.deeplink.services.IDeepLinkService>();
        }

        [Fact]
        public void TheGamesOwnLinkAndAOneLinkCarryTheActionAndTheCoupon()
        {
            var links = Links();

            var own = links.processDeepLink("velvadex://freechips?pid=mail&c=spring&coupon_token=T1&gameId=77");
            Assert.Equal("freechips", own.deepLinkAction);
            Assert.Equal("mail", own.mediaSource);
            Assert.Equal("spring", own.campaignId);
            Assert.Equal("T1", own.couponToken);
            Assert.Equal("77", own.gameId);

            // The action of a OneLink comes in af_dp as an escaped link of the game's scheme.
            var oneLink = links.processDeepLink("https://velvadex.onelink.me/x1?media_source=ads&af_dp=velvadex%3A%2F%2Fbonus");
            Assert.Equal("bonus", oneLink.deepLinkAction);
            Assert.Equal("ads", oneLink.mediaSource);
        }
    }
}
