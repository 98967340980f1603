/*
 * Holds the Google Play build's identifiers as constants, including a Firebase sender id that the
 * Amazon and iOS sets do not have.
 */
namespace Poker.Mobile.Infra.IntegrationConstants
{
    public class GooglePlayIntegrationConstants
    {
        public GooglePlayIntegrationConstants()
        {
        }

        public const string HockeyAppId = "YOUR_HOCKEYAPP_GOOGLEPLAY_APP_ID";

        public const string AppsFlyerId = "YOUR_APPSFLYER_DEV_KEY";

        public const string IronSourceId = "YOUR_IRONSOURCE_ANDROID_APP_KEY";

        public const string FirebaseSenderId = "YOUR_FIREBASE_SENDER_ID";
    }
}
