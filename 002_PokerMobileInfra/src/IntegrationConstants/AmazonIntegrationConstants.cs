/*
 * Holds the Amazon build's identifiers for crash reporting, attribution and ads as compile-time
 * constants.
 */
namespace Poker.Mobile.Infra.IntegrationConstants
{
    public class AmazonIntegrationConstants
    {
        public AmazonIntegrationConstants()
        {
        }

        public const string HockeyAppId = "YOUR_HOCKEYAPP_AMAZON_APP_ID";

        public const string AppsFlyerId = "YOUR_APPSFLYER_AMAZON_DEV_KEY";

        public const string IronSourceId = "YOUR_IRONSOURCE_ANDROID_APP_KEY";
    }
}
