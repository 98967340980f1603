/*
 * Holds the iOS build's identifiers for crash reporting, attribution and ads as compile-time
 * constants.
 */
namespace Poker.Mobile.Infra.IntegrationConstants
{
    public class IOSIntegrationConstants
    {
        public IOSIntegrationConstants()
        {
        }

      public const string HockeyAppId = "YOUR_HOCKEYAPP_IOS_APP_ID";

      public const string AppsFlyerId = "YOUR_APPSFLYER_DEV_KEY";

      public const string IronSourceId = "YOUR_IRONSOURCE_IOS_APP_KEY";
    }

}
