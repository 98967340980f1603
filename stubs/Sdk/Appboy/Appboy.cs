// Stand-in for the Braze (Appboy) SDK for Android. There is no Braze server or push service here:
// the push token is whatever the app registers (none until then), the user and its attributes are
// kept in memory, events only go to the debug log, and pushes are built from the title ("t") and
// text ("a") in their extras.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;

namespace Com.Appboy
{
    using Com.Appboy.Models.Outgoing;

    public class AppboyUser : Java.Lang.Object
    {
        private readonly Dictionary<string, object> attributes = new Dictionary<string, object>();

        internal AppboyUser(string userId)
        {
            UserId = userId;
        }

        public string UserId { get; private set; }

        private bool Set(string key, object value)
        {
            lock (attributes)
                attributes[key] = value;
            return true;
        }

        public bool SetFirstName(string firstName) { return Set("first_name", firstName); }
        public bool SetLastName(string lastName) { return Set("last_name", lastName); }
        public bool SetAvatarImageUrl(string avatarImageUrl) { return Set("image_url", avatarImageUrl); }
        public bool SetCustomUserAttribute(string key, string value) { return Set(key, value); }
        public bool SetCustomUserAttribute(string key, int value) { return Set(key, value); }
        public bool SetCustomUserAttribute(string key, double value) { return Set(key, value); }
    }

    public class Appboy : Java.Lang.Object
    {
        private const string Tag = "Appboy";
        private static Appboy instance;

        private Appboy()
        {
            CurrentUser = new AppboyUser(null);
        }

        public static Appboy GetInstance(Context context)
        {
            lock (typeof(Appboy))
                return instance ?? (instance = new Appboy());
        }

        public AppboyUser CurrentUser { get; private set; }

        public string AppboyPushMessageRegistrationId { get; private set; }

        public void RegisterAppboyPushMessages(string registrationId)
        {
            AppboyPushMessageRegistrationId = registrationId;
        }

        public void ChangeUser(string userId)
        {
            if (CurrentUser.UserId != userId)
                CurrentUser = new AppboyUser(userId);
        }

        public void LogCustomEvent(string eventName)
        {
            Android.Util.Log.Debug(Tag, "custom event " + eventName);
        }

        public void LogCustomEvent(string eventName, AppboyProperties properties)
        {
            Android.Util.Log.Debug(Tag, "custom event " + eventName + " " + properties);
        }

        public void LogPurchase(string productId, string currencyCode, Java.Math.BigDecimal price)
        {
            Android.Util.Log.Debug(Tag, "purchase " + productId + " " + price + " " + currencyCode);
        }

        /// <summary>No Braze server is reachable from here: nothing is sent.</summary>
        public void RequestImmediateDataFlush()
        {
        }
    }

    public interface IAppboyNotificationFactory : IJavaObject
    {
        Notification CreateNotification(Configuration.AppboyConfigurationProvider configProvider, Context context, Bundle notificationExtras, Bundle appboyExtras);
    }
}

namespace Com.Appboy.Configuration
{
    public class AppboyConfigurationProvider : Java.Lang.Object
    {
        public AppboyConfigurationProvider(Context context) { }
    }
}

namespace Com.Appboy.Models.Outgoing
{
    public class AppboyProperties : Java.Lang.Object
    {
        private readonly Dictionary<string, string> properties = new Dictionary<string, string>();

        public AppboyProperties AddProperty(string key, string value)
        {
            properties[key] = value;
            return this;
        }

        public override string ToString()
        {
            return string.Join(", ", properties);
        }
    }
}

namespace Com.Appboy.Push
{
    using Com.Appboy.Configuration;
    using Android.Widget;

    /// <summary>The default factory: title, text and ticker from the push extras.</summary>
    public class AppboyNotificationFactory : Java.Lang.Object, IAppboyNotificationFactory
    {
        private static readonly AppboyNotificationFactory Default = new AppboyNotificationFactory();

        public static IAppboyNotificationFactory Instance { get { return Default; } }

        public Notification CreateNotification(AppboyConfigurationProvider configProvider, Context context, Bundle notificationExtras, Bundle appboyExtras)
        {
            // Only auto-cancel, title, text and ticker are set here; the Braze default factory
            // also applies the small icon, content intent, priority, sound and the other push
            // extras.
            var builder = new NotificationCompat.Builder(context).SetAutoCancel(true);
            AppboyNotificationUtils.SetTitleIfPresent(builder, notificationExtras);
            AppboyNotificationUtils.SetContentIfPresent(builder, notificationExtras);
            AppboyNotificationUtils.SetTickerIfPresent(builder, notificationExtras);
            return builder.Build();
        }
    }

    /// <summary>
    /// Builder steps from push extras. Only the title ("t") and text ("a") are known here; the
    /// other steps find nothing to set.
    /// </summary>
    public static class AppboyNotificationUtils
    {
        private const string TitleKey = "t";
        private const string ContentKey = "a";

        private static string Get(Bundle extras, string key)
        {
            return extras == null ? null : extras.GetString(key);
        }

        public static void SetTitleIfPresent(NotificationCompat.Builder builder, Bundle extras)
        {
            var title = Get(extras, TitleKey);
            if (title != null)
                builder.SetContentTitle(title);
        }

        public static void SetContentIfPresent(NotificationCompat.Builder builder, Bundle extras)
        {
            var content = Get(extras, ContentKey);
            if (content != null)
                builder.SetContentText(content);
        }

        public static void SetTickerIfPresent(NotificationCompat.Builder builder, Bundle extras)
        {
            var title = Get(extras, TitleKey);
            if (title != null)
                builder.SetTicker(title);
        }

        public static void SetSoundIfPresentAndSupported(NotificationCompat.Builder builder, Bundle extras) { }
        public static void SetSummaryTextIfPresentAndSupported(NotificationCompat.Builder builder, Bundle extras) { }
        public static void SetPriorityIfPresentAndSupported(NotificationCompat.Builder builder, Bundle extras) { }
        public static void SetCategoryIfPresentAndSupported(NotificationCompat.Builder builder, Bundle extras) { }
        public static void SetVisibilityIfPresentAndSupported(NotificationCompat.Builder builder, Bundle extras) { }
        public static void SetNotificationChannelIfSupported(Context context, AppboyConfigurationProvider configProvider, NotificationCompat.Builder builder, Bundle extras) { }
        public static void SetPublicVersionIfPresentAndSupported(Context context, AppboyConfigurationProvider configProvider, NotificationCompat.Builder builder, Bundle extras) { }
        public static void SetContentIntentIfPresent(Context context, NotificationCompat.Builder builder, Bundle extras) { }
        public static void SetAccentColorIfPresentAndSupported(AppboyConfigurationProvider configProvider, NotificationCompat.Builder builder, Bundle extras) { }

        /// <summary>No small icon is configured here; returns its resource id, 0.</summary>
        public static int SetSmallIcon(AppboyConfigurationProvider configProvider, NotificationCompat.Builder builder)
        {
            builder.SetSmallIcon(0);
            return 0;
        }

        /// <summary>No large icon is set here.</summary>
        public static bool SetLargeIconIfPresentAndSupported(Context context, AppboyConfigurationProvider configProvider, NotificationCompat.Builder builder, Bundle extras)
        {
            return false;
        }
    }

    public static class AppboyNotificationActionUtils
    {
        /// <summary>No action buttons are known here.</summary>
        public static void AddNotificationActions(Context context, NotificationCompat.Builder builder, Bundle extras) { }
    }

    public static class AppboyNotificationRemoteViewsUtils
    {
        /// <summary>There is no multi-line layout here; null, as when it can't be made.</summary>
        public static RemoteViews CreateMultiLineContentNotificationView(Context context, Bundle extras, int smallIconResourceId, bool showLargeIcon)
        {
            return null;
        }
    }
}

namespace Com.Appboy.Support
{
    public static class AppboyImageUtils
    {
        /// <summary>Downloads the image; null when that fails or it can't be decoded.</summary>
        public static Android.Graphics.Bitmap GetBitmap(Android.Net.Uri imageUri)
        {
            try
            {
                using (var stream = new Java.Net.URL(imageUri.ToString()).OpenConnection().InputStream)
                    return Android.Graphics.BitmapFactory.DecodeStream(stream);
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
