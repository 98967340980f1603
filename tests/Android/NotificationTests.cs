/*
 * Checks on a device that a scheduled local notification shows up among the system's active
 * notifications once its delay has passed, and that one removed before then never does. Each test
 * first stores the app as not in the foreground in NotificationHelper's preferences file, then
 * looks for the notification by its exact text. The "TaskUtils" xUnit collection keeps these tests
 * from running in parallel with the other classes in it.
 */
using System;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Poker.Mobile.Infra.PushNotifications;
using Xunit;

namespace Tests.AndroidInfra
{
    [Collection("TaskUtils")]
    public class NotificationTests
    {
        private static NotificationManager Notifications =>
            (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);

        private static bool IsShowing(string message) =>
            Notifications.GetActiveNotifications().Any(n => n.Notification.Extras.GetString(Notification.ExtraText) == message);

        private static void AppInBackground() =>
            Application.Context.GetSharedPreferences(NotificationHelper.GCM_PREFERENCES_FILE_NAME, FileCreationMode.Private)
                .Edit().PutBoolean(NotificationHelper.IS_APP_FOREGROUND_KEY, false).Apply();

        [Fact]
        public void ScheduledLocalNotificationIsShownWhenItsTimeComes()
        {
            AppInBackground();

            NotificationHelper.CreateLocalNotification(NotificationHelper.SPECIAL_BONUS_NOTIFICATION_ID, "Your special bonus is ready", 100);

            // Checked right after scheduling, so the notification must not show at once; polling
            // then allows it five seconds.
            Assert.False(IsShowing("Your special bonus is ready"));
            Assert.True(SpinWait.SpinUntil(() => IsShowing("Your special bonus is ready"), TimeSpan.FromSeconds(5)));
        }

        [Fact]
        public void RemovedLocalNotificationIsNeverShown()
        {
            AppInBackground();

            NotificationHelper.CreateLocalNotification(NotificationHelper.MEGA_BONUS_READY_NOTIFICATION_ID, "Your mega bonus is ready", 300);
            NotificationHelper.RemoveAllLocalNotifications();

            Assert.False(SpinWait.SpinUntil(() => IsShowing("Your mega bonus is ready"), TimeSpan.FromSeconds(1)));
        }
    }
}
