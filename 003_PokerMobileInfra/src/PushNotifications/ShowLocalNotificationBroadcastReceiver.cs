/*
 * Receives the broadcast that a local-notification alarm fires and shows its "message" extra
 * through NotificationHelper.ShowNotification, with no deep link or game id.
 */
using Android.Content;
using Android.Util;

namespace Poker.Mobile.Infra.PushNotifications
{
    /// <summary>
    /// Not exported, so only this app can send it broadcasts.
    /// </summary>
    [BroadcastReceiver(Exported = false)]
    class ShowLocalNotificationBroadcastReceiver : BroadcastReceiver
    {
        const string TAG = "LocalNotificationReceiver";

        public override void OnReceive(Context context, Intent intent)
        {
            var message = getMessage(intent);
            // A missing or empty message is logged and nothing is shown.
            if (string.IsNullOrEmpty(message))
            {
                Log.Warn(TAG, "Received message is null or empty.");
                return;
            }

            NotificationHelper.ShowNotification(message, null, null);
        }

        static string getMessage(Intent intent)
        {
            if (!intent.HasExtra("message"))
                return null;

            return intent.GetStringExtra("message");
        }
    }
}
