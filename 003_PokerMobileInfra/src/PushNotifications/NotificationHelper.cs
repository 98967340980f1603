/*
 * Shows, schedules and cancels the app's Android notifications and stores the notification
 * settings. Remote pushes and local reminders both end in ShowNotification. Local ones get there
 * through an alarm: CreateLocalNotification schedules a broadcast to
 * ShowLocalNotificationBroadcastReceiver, which passes the message on. Settings live in the
 * private "GCMPreferences" shared preferences, and on API 26 and later SetupNotificationChanels
 * creates the channel the builder names.
 */
using Android.App;
using Android.Content;
using Android.Support.V4.App;
using Android.Util;
using Poker.Mobile.Infra.Android;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Gms.Common;
using Java.Lang;

namespace Poker.Mobile.Infra.PushNotifications
{
    public class NotificationHelper
    {
        public const string GCM_PREFERENCES_FILE_NAME = "GCMPreferences";
        public const string IS_APP_FOREGROUND_KEY = "GcmService.isAppForeground";
        public const string PLAY_NOTIFICATION_SOUND_KEY = "playNotificationSound";

        const string DEFAULT_PUSH_NOTIFICATION_CHANEL_ID = "DEFAULT_VELVADEX_CHANEL";
        const string DEFAULT_NOTIFICATION_TITLE = "VelvaDex";
        const string TAG = "GcmService";

        public const int REMOTE_NOTIFICATION_ID = 34341; // Random number that's at least 4 digits long
        public const int SPECIAL_BONUS_NOTIFICATION_ID = 100003;
        public const int MEGA_BONUS_TIMER_NOTIFICATION_ID = 100004;
        public const int MEGA_BONUS_READY_NOTIFICATION_ID = 100005;
        public const int MEGA_BONUS_READY_2_NOTIFICATION_ID = 1000051;

        /// <summary>
        /// Every call uses REMOTE_NOTIFICATION_ID, so a new notification replaces one still on
        /// screen; nothing is shown while the foreground flag is set.
        /// </summary>
        public static void ShowNotification(string message, string deeplinkUrl, string gameId)
        {
            if (!IsShowNotificationsEnabled())
            {
                Log.Debug(TAG, "ShowNotification. Notifications is disabled. Skipped.");
                return;
            }

            var context = global::Android.App.Application.Context;
            var packageManager = context.PackageManager;

            // ClearTop brings an existing launch activity forward instead of stacking a new one on
            // top of it.
            var intent = packageManager.GetLaunchIntentForPackage(context.PackageName);
            intent.AddFlags(ActivityFlags.ClearTop);

            // A deep link wins over gameId. When both are empty the intent carries no data and
            // tapping the notification just opens the app.
            if (!string.IsNullOrEmpty(deeplinkUrl))
            {
                intent.SetData(Uri.Parse(deeplinkUrl));
            }
            else if (!string.IsNullOrEmpty(gameId))
            {
                intent.SetData(Uri.Parse("velvadex://invite?gameId=" + gameId));
            }

            // Every notification uses request code 0, and OneShot lets the pending intent be used
            // only once.
            var pendingIntent = PendingIntent.GetActivity(context, 0, intent, PendingIntentFlags.OneShot);
            var needSound = GetNotificationSoundOption();
           
            NotificationCompat.Builder notificationBuilder = new NotificationCompat.Builder(context, DEFAULT_PUSH_NOTIFICATION_CHANEL_ID)
                .SetContentTitle(DEFAULT_NOTIFICATION_TITLE)
                .SetContentText(message)
                .SetTicker(message)
                .SetAutoCancel(true)
                .SetContentIntent(pendingIntent);
            
            // API 21 and later get the monochrome icon tinted red; older versions get the regular
            // icon.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                notificationBuilder.SetSmallIcon(Resource.Drawable.Icon_bw);
                notificationBuilder.SetColor((int)Color.Red);
            }
            else
            {
                notificationBuilder.SetSmallIcon(Resource.Drawable.Icon);
            }

            if (needSound)
            {
                var uri = "android.resource://" + context.PackageName + "/raw/push_general";
                // Vibration pattern in milliseconds: wait 100, vibrate 1000, wait 100.
                notificationBuilder.SetVibrate(new long[] { 100, 1000, 100});
                notificationBuilder.SetSound(Uri.Parse(uri));
            }

            var notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            Notification notification;

            // Before Jelly Bean (API 16), the builder's Notification property is used instead of
            // Build().
            if (Build.VERSION.SdkInt < BuildVersionCodes.JellyBean)
            {
                notification = notificationBuilder.Notification;
            }
            else
            {
                notification = notificationBuilder.Build();    
            }
            
            notificationManager.Notify(REMOTE_NOTIFICATION_ID, notification);
        }

        /// <summary>
        /// timeOffset is in milliseconds from now in wall-clock time, and RtcWakeup wakes the
        /// device when the alarm fires. Scheduling again with the same notificationId updates the
        /// same pending intent with the new message and replaces the earlier alarm.
        /// </summary>
        public static void CreateLocalNotification(int notificationId, string message, int timeOffset)
        {
            var context = global::Android.App.Application.Context;
            PendingIntent pendingIntent = GetLocalNotificationPendingIntent(context, notificationId, message, PendingIntentFlags.UpdateCurrent);

            AlarmManager alarmManager = (AlarmManager)context.GetSystemService(Context.AlarmService);
            alarmManager.Set(AlarmType.RtcWakeup, JavaSystem.CurrentTimeMillis() + timeOffset , pendingIntent);
        }

        /// <summary>
        /// Cancels only these four ids; a local notification scheduled with any other id stays
        /// scheduled.
        /// </summary>
        public static void RemoveAllLocalNotifications()
        {
            RemoveLocalNotification(NotificationHelper.SPECIAL_BONUS_NOTIFICATION_ID);
            RemoveLocalNotification(NotificationHelper.MEGA_BONUS_TIMER_NOTIFICATION_ID);
            RemoveLocalNotification(NotificationHelper.MEGA_BONUS_READY_NOTIFICATION_ID);
            RemoveLocalNotification(NotificationHelper.MEGA_BONUS_READY_2_NOTIFICATION_ID);
        }

        private static void RemoveLocalNotification(int notificationId)
        {
            var context =  global::Android.App.Application.Context;
            var flags = PendingIntentFlags.NoCreate;
            // NoCreate returns null when no matching pending intent exists, so an id that was
            // never scheduled is skipped. The message can be null because extras don't take part
            // in pending intent matching.
            var pendingIntent = GetLocalNotificationPendingIntent(context, notificationId, null, flags);
            if (pendingIntent != null)
            {
                AlarmManager alarmManager = (AlarmManager)context.GetSystemService(Context.AlarmService);
                alarmManager.Cancel(pendingIntent);
            }

        }
        /// <summary>
        /// messageId is used as the request code, which keeps the pending intents for different ids
        /// separate.
        /// </summary>
        private static PendingIntent GetLocalNotificationPendingIntent(Context context, int messageId, string message = null, PendingIntentFlags flags =  PendingIntentFlags.NoCreate)
        {
            var broadcastReceiver = new Intent(context, typeof(ShowLocalNotificationBroadcastReceiver));
            broadcastReceiver.PutExtra("message", message);
            return PendingIntent.GetBroadcast(context, messageId, broadcastReceiver, flags); 
        }

        public static void SetNotificationSoundOption(bool playSound)
        {
            GetGcmPreferences().Edit().PutBoolean(PLAY_NOTIFICATION_SOUND_KEY, playSound).Apply();
        }

        public static bool GetNotificationSoundOption()
        {
            // Defaults to true, so sound plays until the option is turned off.
            return GetGcmPreferences().GetBoolean(PLAY_NOTIFICATION_SOUND_KEY, true);
        }

        private static bool IsShowNotificationsEnabled()
        {
            // The flag defaults to false, so notifications show unless it has been set to true.
            return !GetGcmPreferences().GetBoolean(NotificationHelper.IS_APP_FOREGROUND_KEY, false);
        }
        public static bool IsPlayServicesAvailable()
        {
            var resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(global::Android.App.Application.Context); ;
            return resultCode == ConnectionResult.Success;
        }

        public static void SetupNotificationChanels()
        {
            // Notification channels exist only from API 26; older versions need none.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
               SetupDefaultChanel();
            }
        }

        static void SetupDefaultChanel()
        {
            var title = new Java.Lang.String(DEFAULT_NOTIFICATION_TITLE);
            // Uses the same channel id as the builder in ShowNotification, which on API 26 and
            // later needs this channel to exist.
            var channel = new NotificationChannel(DEFAULT_PUSH_NOTIFICATION_CHANEL_ID, title, NotificationImportance.High);
            NotificationManager.CreateNotificationChannel(channel);
        }

        static ISharedPreferences GetGcmPreferences()
        {
            return global::Android.App.Application.Context.GetSharedPreferences(NotificationHelper.GCM_PREFERENCES_FILE_NAME, FileCreationMode.Private);
        }

        static NotificationManager NotificationManager
        {
            get
            {
                var context = global::Android.App.Application.Context;
                return (NotificationManager)context.GetSystemService(Context.NotificationService);
            }
        }
    }
}
