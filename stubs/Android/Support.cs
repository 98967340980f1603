// Stand-in for Mono.Android's Android.Util and Android.Manifest, and for the Android Support v4
// library (NotificationCompat, ActivityCompat): the log goes to the debug output, notifications are
// built from what the builder is given, and a permission request is answered "denied" at once, as
// no user is here to grant it.
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
        }
    }
}

namespace Android.Util
{
    public static class Log
    {
        private static int Write(string level, string tag, string msg)
        {
            System.Diagnostics.Debug.WriteLine(level + "/" + tag + ": " + msg);
            return msg == null ? 0 : msg.Length;
        }

        public static int Debug(string tag, string msg) { return Write("D", tag, msg); }
        public static int Warn(string tag, string msg) { return Write("W", tag, msg); }
        public static int Error(string tag, string msg) { return Write("E", tag, msg); }
    }
}

namespace Android.Support.V4.App
{
    public static class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            activity.OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Denied).ToArray());
        }
    }

    public static class NotificationCompat
    {
        public class Builder : Java.Lang.Object
        {
            private readonly Notification notification = new Notification();

            public Builder(Context context) { }

            public Builder(Context context, string channelId)
            {
                notification.ChannelId = channelId;
            }

            public Builder SetContentTitle(string title)
            {
                notification.Extras.PutString(Notification.ExtraTitle, title);
                return this;
            }

            public Builder SetContentText(string text)
            {
                notification.Extras.PutString(Notification.ExtraText, text);
                return this;
            }

            public Builder SetTicker(string tickerText)
            {
                notification.TickerText = tickerText;
                return this;
            }

            public Builder SetAutoCancel(bool autoCancel)
            {
                notification.AutoCancel = autoCancel;
                return this;
            }

            public Builder SetContentIntent(PendingIntent intent)
            {
                notification.ContentIntent = intent;
                return this;
            }

            public Builder SetSmallIcon(int icon)
            {
                notification.Icon = icon;
                return this;
            }

            public Builder SetColor(int argb)
            {
                notification.Color = argb;
                return this;
            }

            public Builder SetVibrate(long[] pattern)
            {
                notification.Vibrate = pattern;
                return this;
            }

            public Builder SetSound(Android.Net.Uri sound)
            {
                notification.Sound = sound;
                return this;
            }

            public Builder SetContent(Android.Widget.RemoteViews views)
            {
                notification.ContentView = views;
                return this;
            }

            public Notification Notification { get { return Build(); } }

            public Notification Build()
            {
                var built = new Notification
                {
                    ChannelId = notification.ChannelId,
                    TickerText = notification.TickerText,
                    Icon = notification.Icon,
                    Color = notification.Color,
                    AutoCancel = notification.AutoCancel,
                    ContentIntent = notification.ContentIntent,
                    Vibrate = notification.Vibrate,
                    Sound = notification.Sound,
                    ContentView = notification.ContentView
                };
                built.Extras.PutString(Notification.ExtraTitle, notification.Extras.GetString(Notification.ExtraTitle));
                built.Extras.PutString(Notification.ExtraText, notification.Extras.GetString(Notification.ExtraText));
                return built;
            }
        }
    }
}
