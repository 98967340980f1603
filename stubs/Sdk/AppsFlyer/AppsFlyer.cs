// Stand-in for the AppsFlyer SDK for Android. There is no AppsFlyer server here: the AppsFlyer id
// is made once for the install and kept, no conversion data can be loaded (the listener hears
// that it failed), and events only go to the debug log.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Com.Appsflyer
{
    public interface IAppsFlyerConversionListener : IJavaObject
    {
        void OnInstallConversionDataLoaded(IDictionary<string, string> conversionData);
        void OnInstallConversionFailure(string errorMessage);
        void OnAppOpenAttribution(IDictionary<string, string> attributionData);
        void OnAttributionFailure(string errorMessage);
    }

    public class AppsFlyerLib : Java.Lang.Object
    {
        private const string Tag = "AppsFlyer";
        private const string StoreName = "appsflyer-data";
        private const string UidKey = "AF_INSTALLATION";
        private static readonly AppsFlyerLib Default = new AppsFlyerLib();

        private IAppsFlyerConversionListener conversionListener;

        public static AppsFlyerLib Instance { get { return Default; } }

        /// <summary>"millis-random", made on first use and kept for the install.</summary>
        public string GetAppsFlyerUID(Context context)
        {
            var store = context.GetSharedPreferences(StoreName, FileCreationMode.Private);
            lock (store)
            {
                var uid = store.GetString(UidKey, null);
                if (uid == null)
                {
                    uid = Java.Lang.JavaSystem.CurrentTimeMillis() + "-" + (long)(new Random().NextDouble() * long.MaxValue);
                    store.Edit().PutString(UidKey, uid).Apply();
                }
                return uid;
            }
        }

        public void RegisterConversionListener(Context context, IAppsFlyerConversionListener listener)
        {
            conversionListener = listener;
        }

        public void SetAndroidIdData(string androidIdData)
        {
        }

        public void StartTracking(Application application, string devKey)
        {
            var listener = conversionListener;
            if (listener != null)
                listener.OnInstallConversionFailure("AppsFlyer server is not available.");
        }

        public void TrackEvent(Context context, string eventName, IDictionary<string, Java.Lang.Object> eventValues)
        {
            var values = eventValues == null ? string.Empty : string.Join(", ", eventValues.Select(p => p.Key + "=" + p.Value));
            Android.Util.Log.Debug(Tag, "event " + eventName + " " + values);
        }
    }
}
