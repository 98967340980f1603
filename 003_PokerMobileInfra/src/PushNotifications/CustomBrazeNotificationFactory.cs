/*
 * Chooses how to build each Braze push notification: payloads whose "ab_notification_type" value
 * is "rich" go to RichNotificationFactory, and all others go to the SDK's default factory.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Com.Appboy;
using Com.Appboy.Configuration;
using Com.Appboy.Push;
using Java.Lang;

namespace Poker.Mobile.Infra.PushNotifications
{
    public class CustomBrazeNotificationFactory : Object, IAppboyNotificationFactory
    {
        private const string NotificationTypeKey = "ab_notification_type";
        private const string RichNotificationType = "rich";

        private IAppboyNotificationFactory _defaultAppBoyNotificationFactory;
        private IAppboyNotificationFactory _richPushNotificationFactory;
        
        public CustomBrazeNotificationFactory()
        {
            // Both delegates are created once here and reused for every notification.
            _defaultAppBoyNotificationFactory = AppboyNotificationFactory.Instance;
            _richPushNotificationFactory = new RichNotificationFactory();
        }

        public Notification CreateNotification(AppboyConfigurationProvider configProvider, Context context, Bundle notificationExtras, Bundle appboyExtras)
        {
            var notificationType = appboyExtras.GetString(NotificationTypeKey);

            // Plain C# string equality, so the match is exact and case-sensitive; a missing key
            // gives null and takes the default path.
            if (notificationType == RichNotificationType)
            {
                return _richPushNotificationFactory.CreateNotification(configProvider, context, notificationExtras, appboyExtras);
            }

            return _defaultAppBoyNotificationFactory.CreateNotification(configProvider, context, notificationExtras, appboyExtras);
        }
    }
}
