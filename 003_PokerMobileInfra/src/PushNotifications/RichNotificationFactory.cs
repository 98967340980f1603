/*
 * Builds Android notifications for Appboy pushes by acting as the SDK's notification factory.
 * CreateNotification fills a NotificationCompat builder from the push extras through Appboy helper
 * calls. On API levels from Honeycomb up to but not including Jelly Bean, it returns a multi-line
 * notification early. Otherwise it applies the remaining styling, builds the notification, and
 * replaces its content view with a custom layout holding the title, message, optional background
 * image and icon. An expanded view is added only when the "appboy_image_url" image loads. Images
 * are fetched synchronously during construction, and any failed load just leaves that image out.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;

using Com.Appboy.Configuration;
using Com.Appboy.Push;
using Com.Appboy;
using Android.Net;

namespace Poker.Mobile.Infra.PushNotifications
{
    /// <summary>
    /// Deriving from Java.Lang.Object lets this C# type implement the Java factory interface and be
    /// handed to the Appboy SDK.
    /// </summary>
    public class RichNotificationFactory : Java.Lang.Object, IAppboyNotificationFactory
    {
        /// <summary>
        /// Key in appboyExtras for the background image URL, which is downloaded with a plain
        /// HttpURLConnection rather than Appboy's loader.
        /// </summary>
        private const string CustomBackgroundKey = "ab_custom_background";

        public Notification CreateNotification(AppboyConfigurationProvider configProvider, Context context, Bundle notificationExtras, Bundle appboyExtras)
        {
            // SetAutoCancel(true) removes the notification from the shade once the user taps it.
            global::Android.Support.V4.App.NotificationCompat.Builder notificationBuilder = new global::Android.Support.V4.App.NotificationCompat.Builder(context)
                .SetAutoCancel(true);
            AppboyNotificationUtils.SetTitleIfPresent(notificationBuilder, notificationExtras);
            AppboyNotificationUtils.SetContentIfPresent(notificationBuilder, notificationExtras);
            AppboyNotificationUtils.SetTickerIfPresent(notificationBuilder, notificationExtras);
            AppboyNotificationUtils.SetNotificationChannelIfSupported(context, configProvider, notificationBuilder, notificationExtras);
            AppboyNotificationUtils.SetContentIntentIfPresent(context, notificationBuilder, notificationExtras);
            // The small icon resource id is kept because the legacy multi-line view needs it.
            int smallNotificationIconResourceId = AppboyNotificationUtils.SetSmallIcon(configProvider, notificationBuilder);
            // Passed negated to the legacy view builder, so that view shows the small icon only
            // when no large icon was set.
            bool isLargeIconSet = AppboyNotificationUtils.SetLargeIconIfPresentAndSupported(context, configProvider, notificationBuilder, notificationExtras);
            AppboyNotificationUtils.SetSoundIfPresentAndSupported(notificationBuilder, notificationExtras);

            // For devices running below Jelly Bean that are unable to display Big Notifications in the shade, we construct
            // the Notification here and early out. Otherwise, we continue the construction process and build the notification later.
            Notification legacyNotificationForExpandableTypes = CreateNotificationForOldDevices(context,
                                                         notificationExtras,
                                                         smallNotificationIconResourceId,
                                                         isLargeIconSet,
                                                         notificationBuilder);
            // This is non-null only on API 11–15 when the legacy view could be built; in that case
            // summary, priority, actions, colour, category, visibility and public version are
            // never applied.
            if (legacyNotificationForExpandableTypes != null)
            {
                return legacyNotificationForExpandableTypes;
            }

            AppboyNotificationUtils.SetSummaryTextIfPresentAndSupported(notificationBuilder, notificationExtras);
            AppboyNotificationUtils.SetPriorityIfPresentAndSupported(notificationBuilder, notificationExtras);
            AppboyNotificationActionUtils.AddNotificationActions(context, notificationBuilder, notificationExtras);
            AppboyNotificationUtils.SetAccentColorIfPresentAndSupported(configProvider, notificationBuilder, notificationExtras);
            AppboyNotificationUtils.SetCategoryIfPresentAndSupported(notificationBuilder, notificationExtras);
            AppboyNotificationUtils.SetVisibilityIfPresentAndSupported(notificationBuilder, notificationExtras);
            AppboyNotificationUtils.SetPublicVersionIfPresentAndSupported(context,
                                                      configProvider,
                                                      notificationBuilder,
                                                      notificationExtras);

            // Builds the notification and then overlays the custom views on it.
            return GetNotification(context, notificationExtras, appboyExtras, notificationBuilder);
        }

        private static Notification GetNotification(Context context, Bundle notificationExtras, Bundle appboyExtras,
            global::Android.Support.V4.App.NotificationCompat.Builder notificationBuilder)
        {
            Bitmap image = GetImageByType(appboyExtras, "appboy_image_url", GetBitmapUsingAppboy);

            Notification notification = notificationBuilder.Build();

            // Replacing ContentView discards the builder's default layout, and the custom layout
            // reads the title and message from the "t" and "a" extras itself.
            notification.ContentView = GetStandardNotificationView(context, notificationExtras, appboyExtras);
            if (image != null)
            {
                // Without a loaded image, no expanded layout is set here.
                notification.BigContentView = GetBigContentView(context, image);
            }
            // Using |= adds vibration while keeping any default flags the builder already set.
            notification.Defaults |= NotificationDefaults.Vibrate;

            return notification;
        }

        /// <summary>
        /// Gets an Android Notification for versions of Android below v4.1 or null if the device supports
        /// notifications with expandable views.
        /// </summary>
        private static Notification CreateNotificationForOldDevices(Context context,
                                                                   Bundle notificationExtras,
                                                                   int smallNotificationIconResourceId,
                                                                   bool usingLargeIcon,
                                                                   global::Android.Support.V4.App.NotificationCompat.Builder notificationBuilder)
        {
            // Jelly Bean is 4.1 (API level 16). Jelly Bean and above support bigContentViews.
            Notification notification = null;
            // The cast allows a numeric range check: Honeycomb (11) inclusive to Jelly Bean (16)
            // exclusive. Devices below Honeycomb get null and take the full path.
            int sdkInt = (int)Build.VERSION.SdkInt;
            if (sdkInt >= (int)BuildVersionCodes.Honeycomb && sdkInt < (int)BuildVersionCodes.JellyBean)
            {
                RemoteViews notificationContent =
                    AppboyNotificationRemoteViewsUtils.CreateMultiLineContentNotificationView(context,
                                                                                              notificationExtras,
                                                                                              smallNotificationIconResourceId,
                                                                                              !usingLargeIcon);
                // If the helper returns null, this method returns null and CreateNotification
                // continues with the normal path.
                if (notificationContent != null)
                {
                    notificationBuilder.SetContent(notificationContent);
                    notification = notificationBuilder.Build();
                }
            }
            return notification;
        }

        private static RemoteViews GetStandardNotificationView(Context context, Bundle notificationExtras, Bundle appboyExtras)
        {
            // Get a RemoteViews object inflated with our standard message view.
            int customPushNotificationResId = context.Resources.GetIdentifier("custom_push_notification", "layout", context.PackageName);
            // GetIdentifier resolves resources by name at run time and returns 0 when no resource
            // matches.
            RemoteViews standardRemoteView = new RemoteViews(context.PackageName, customPushNotificationResId);

            // Set title.
            int notificationTitleResId = context.Resources.GetIdentifier("title", "id", context.PackageName);
            // SetCharSequence calls setText on the title view. GetDataFromField supplies an empty
            // string when the field is missing.
            standardRemoteView.SetCharSequence(notificationTitleResId, "setText", GetDataFromField(notificationExtras,
                "t"));
           
            //Set display text.
            int notificationBodyResId = context.Resources.GetIdentifier("message", "id", context.PackageName);
            standardRemoteView.SetCharSequence(notificationBodyResId, "setText", GetDataFromField(notificationExtras,
                "a"));

            // A failed or absent background download leaves the layout's own background in place.
            Bitmap image = GetImageByType(appboyExtras, CustomBackgroundKey, GetBitmapFromUrl);

            //Set image
            if (image != null)
            {
                int customBackgroundResId = context.Resources.GetIdentifier("background", "id", context.PackageName);
                standardRemoteView.SetImageViewBitmap(customBackgroundResId, image);
            }

            // Set large icon image.
            Bitmap icon = GetImageByType(notificationExtras, "ab_li", GetBitmapUsingAppboy);

            // When the "ab_li" image cannot be loaded, the app_icon view falls back to the
            // drawable named "icon".
            if (icon != null)
            {
                int customIconResId = context.Resources.GetIdentifier("app_icon", "id", context.PackageName);
                standardRemoteView.SetImageViewBitmap(customIconResId, icon);
            }
            else
            {
                int iconResId = context.Resources.GetIdentifier("icon", "drawable", context.PackageName);
                int customIconResId = context.Resources.GetIdentifier("app_icon", "id", context.PackageName);
                standardRemoteView.SetImageViewResource(customIconResId, iconResId);
            }
            return standardRemoteView;
        }

        private static RemoteViews GetBigContentView(Context context, Bitmap image)
        {
            if (image != null)
            {
                // The big layout is referenced through the generated resource class, whereas the
                // standard layout is looked up by name.
                RemoteViews remoteView = new RemoteViews(context.PackageName,
                           Poker.Mobile.Infra.Android.Resource.Layout.custom_push_notification_big);
                int customBackgroundResId = context.Resources.GetIdentifier("background", "id", context.PackageName);
                remoteView.SetImageViewBitmap(customBackgroundResId, image);
                return remoteView;
            }
            return null;
        }

        /// <summary>
        /// Returns null when the bundle is null, the key is missing, or the value is null or empty.
        /// Any exception from the loader is also swallowed as null, so a bad URL or network error
        /// never stops the notification from being built.
        /// </summary>
        private static Bitmap GetImageByType(Bundle appboyExtras, string fieldName, Func<string, Bitmap> imageLoadFunc)
        {
            if (appboyExtras == null || !appboyExtras.ContainsKey(fieldName))
                return null;

            var imageUrl = appboyExtras.GetString(fieldName);
            if (string.IsNullOrEmpty(imageUrl))
                return null;

            try
            {
                // For example, a value that fails to parse or download throws inside imageLoadFunc
                // and yields null here.
                return imageLoadFunc(imageUrl);
            }
            catch { return null; }
        }

        /// <summary>
        /// Parses the string as an Android Uri and delegates the fetch and decode to Appboy's image
        /// utility.
        /// </summary>
        private static Bitmap GetBitmapUsingAppboy(string source)
        {
            global::Android.Net.Uri uri = global::Android.Net.Uri.Parse(source);
            return Com.Appboy.Support.AppboyImageUtils.GetBitmap(uri);
        }

		/// <summary>
		/// Performs a blocking HTTP request on the calling thread and decodes the response body
		/// directly into a Bitmap.
		/// </summary>
		public static Bitmap GetBitmapFromUrl(string source)
		{

			var url = new Java.Net.URL(source);
			var connection = (Java.Net.HttpURLConnection) url.OpenConnection();
			connection.DoInput = true;
			connection.Connect();
			var input = connection.InputStream;
            var bitmap = BitmapFactory.DecodeStream(input);
		    // DecodeStream returns null for undecodable data, and a bitmap with zero width or
		    // height is also treated as no image.
		    if (bitmap != null)
		    {
		        if (bitmap.Height == 0 || bitmap.Width == 0)
		            return null;
		    }
		    return bitmap;
		}

        /// <summary>
        /// Always returns a non-null string, with empty for a null bundle, missing key, or
        /// null/empty value, so SetCharSequence never receives null.
        /// </summary>
        private static string GetDataFromField(Bundle notificationExtras, string fieldName)
        {
            if (notificationExtras == null || !notificationExtras.ContainsKey(fieldName))
            {
                return string.Empty;
            }
            else
            {
                string titleString = notificationExtras.GetString(fieldName);
                if (!string.IsNullOrEmpty(titleString))
                    return titleString;

                return string.Empty;
            }
        }
    }
}
