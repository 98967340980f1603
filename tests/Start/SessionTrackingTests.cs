/*
 * Checks how SessionTrackingService decides where a session came from. initialize takes the
 * platform's deep link, install attribution data and redirector parameters.
 * fillSessionTrackingParameters writes the merged result into an auth request DTO, and
 * fillEventStreamSessionTrackingParameters writes it into an event map. A redirector value wins
 * over the install data, install data fills the fields the redirector lacks, and dispose drops
 * everything.
 */
using lorvinor.sessiontracking;
using Xunit;

namespace Tests.Start
{
    using StringMap = global::haxe.ds.StringMap<object>;

    /// <summary>
    /// Where a session came from, as the auth request builders and the tracking events read it.
    /// </summary>
    public class SessionTrackingTests
    {
        [Fact]
        public void RedirectorValuesComeBeforeInstallDataAndDisposeClearsThem()
        {
            var installData = new StringMap();
            installData.@set("campaign", "install-campaign");
            installData.@set("media_source", "ads");
            installData.@set("src", "install-src");
            var redirector = new global::lorvinor.redirector.data.RedirectorParamsDto();
            redirector.requestUrl = "https://links.example/redirector?campaign=spring";
            redirector.parameters = new StringMap();
            redirector.parameters.@set("campaign", "spring");

            var service = new SessionTrackingService();
            // No deep link is given, so the redirector's request URL becomes the link and
            // "redirector" the link type.
            service.initialize(null, installData, redirector);
            var dto = new global::lorvinor.authentication.communicators.data.InstallationParametersRequestDTO();
            service.fillSessionTrackingParameters(dto);

            Assert.Equal("https://links.example/redirector?campaign=spring", dto.link);
            Assert.Equal("redirector", dto.linkType);
            // Both sources name a campaign: the redirector's "spring" wins over
            // "install-campaign". channel and src exist only in the install data, so they come
            // from it, with channel taken from media_source.
            Assert.Equal("spring", dto.campaign);
            Assert.Equal("ads", dto.channel);
            Assert.Equal("install-src", dto.src);
            // Neither source has an affiliate, so the field stays null.
            Assert.Null(dto.affiliate);

            service.dispose();
            var events = new StringMap();
            // After dispose the event map receives no campaign.
            service.fillEventStreamSessionTrackingParameters(events);
            Assert.False(events.exists("campaign"));
        }

        [Fact]
        public void ThePlatformsDeepLinkIsTheSessionsLink()
        {
            var service = new SessionTrackingService();
            // Only the platform's deep link is given. It becomes the link, with the link type
            // "deeplink".
            service.initialize("game://open?campaign=x", null, null);
            var events = new StringMap();
            service.fillEventStreamSessionTrackingParameters(events);

            // Map values are haxe dynamics, so each is unwrapped and turned into a string before
            // it is compared.
            Assert.Equal("game://open?campaign=x", global::haxe.lang.Runtime.toString(events.@get("link").toDynamic()));
            Assert.Equal("deeplink", global::haxe.lang.Runtime.toString(events.@get("linkType").toDynamic()));
        }
    }
}
