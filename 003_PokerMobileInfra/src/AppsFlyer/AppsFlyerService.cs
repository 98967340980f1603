/*
 * Connects the app to AppsFlyer attribution and event tracking and publishes the results through
 * the shared device info object. The constructor reads the AppsFlyer id into TrackerDeviceId and
 * starts a timer that sets AppsFlyerReady whatever happens. Initialize then runs StartTracking on
 * the main thread, which registers a conversion listener, starts tracking and sends an initial
 * event. Install conversion data fills the campaign, click and tracker ids and the install data on
 * device info, and also sets AppsFlyerReady. Tracking failures set that flag too, so it may be set
 * more than once.
 */
namespace Poker.Mobile.Infra.AppsFlyer
{
    using System;
    using global::Android.App;
    using global::Android.Content;
    using System.Threading.Tasks;
    using System.Collections.Generic;

    using Com.Appsflyer;

    using Poker.Mobile.Infra.Device;
    using Poker.Mobile.Infra.Logs;
    using Poker.Mobile.Infra.Application;

    public class AppsFlyerService : IAppsFlyerEvents
    {
        /// <summary>
        /// In milliseconds: after 15 seconds AppsFlyerReady is set even if no conversion data or
        /// failure has arrived, as after a conversion failure, which is only logged.
        /// </summary>
        private const int InitializationTimeout = 15000;

        private readonly Activity _activity;
        private readonly IDeviceInfo _deviceInfo;
        private readonly IThreadMarshaller _marshaller;
        
        private string _appsFlyerUid;

        public string AppsFlyerId => _appsFlyerUid;

        public AppsFlyerService(Activity activity, IDeviceInfo deviceInfo, IThreadMarshaller marshaller)
        {
            _activity = activity;
            _deviceInfo = deviceInfo;
            _marshaller = marshaller;

            // If reading the id throws, _appsFlyerUid stays null and null is copied to
            // TrackerDeviceId.
            GetAppsFlyerId();
            _deviceInfo.TrackerDeviceId = _appsFlyerUid;

            Task.Delay(InitializationTimeout).ContinueWith(t =>
            {
                EmitAppsFlyerReady();
            });
        }

        private void GetAppsFlyerId()
        {
            try
            {
                _appsFlyerUid = AppsFlyerLib.Instance.GetAppsFlyerUID(_activity);
            }
            catch (Exception)
            {
                BaseLogger.Instance.Error("GetAppsFlyerUID failed");
            }
        }

        public void Initialize(string appsFlyerKey)
        {
            BaseLogger.Instance.Debug("AppsFlyer: InitializeOnce");

            try
            {
                BaseLogger.Instance.Debug("AppsFlyer: SetupTracking");
                AppsFlyerLib appsFlyer = AppsFlyerLib.Instance;
                BaseLogger.Instance.Debug("AppsFlyer: Tracking setup finished");
                // Only StartTracking is sent to the main thread; an exception before that point
                // marks AppsFlyer ready at once.
                _marshaller.MarshallToMainThread(() => StartTracking(appsFlyerKey));
            }
            catch (Exception)
            {
                BaseLogger.Instance.Error("AppsFlyer: Tracking initialization failed.");
                EmitAppsFlyerReady();
            }
        }

        private void StartTracking(string appsFlyerKey)
        {
            try
            {
                BaseLogger.Instance.Debug("AppsFlyer: StartTracking...");
                AppsFlyerLib appsFlyer = AppsFlyerLib.Instance;
                // NonOrganicInfoListener receives the parsed install data through this listener.
                appsFlyer.RegisterConversionListener(
                        _activity,
                        new AppsFlyerConversionListener(NonOrganicInfoListener));
                appsFlyer.SetAndroidIdData(_deviceInfo.AndroidId);
                appsFlyer.StartTracking(_activity.Application, appsFlyerKey);
                BaseLogger.Instance.Debug("AppsFlyer: Tracking Started!");
            }
            catch (Exception)
            {
                BaseLogger.Instance.Debug("AppsFlyer: Failed to start tracking!");
                EmitAppsFlyerReady();
            }

            // Runs after the try block, so the initial event is sent even when starting tracking
            // failed.
            TrackInitialEvent();
        }

        private void TrackInitialEvent()
        {
            try
            {
                // Sends an event with a null name and null values; its own failures are only
                // logged.
                AppsFlyerLib.Instance.TrackEvent(_activity, null, null);
            }
            catch (Exception)
            {
                BaseLogger.Instance.Error("AppsFlyer: Failed to track event!");
            }
        }

        /// <summary>
        /// Example: TrackPurchaseEvent(4.99, "USD") sends af_purchase with af_currency "USD" and
        /// af_revenue 4.99. The string and the double are converted to Java objects when added.
        /// </summary>
        public void TrackPurchaseEvent(double cost, string currency)
        {
            var eventData = new Dictionary<string, Java.Lang.Object>();
            eventData.Add("af_currency", currency);
            eventData.Add("af_revenue", cost);
            TrackEvent("af_purchase", eventData);
        }

        private void TrackEvent(string eventId, IDictionary<string, Java.Lang.Object> eventData)
        {
            AppsFlyerLib.Instance.TrackEvent(_activity, eventId, eventData);
        }

        private void NonOrganicInfoListener(string campaignId, string clickId, string trackerId, Dictionary<string, string> dict)
        {
            _deviceInfo.CampaignId = campaignId;
            _deviceInfo.ClickId = clickId;
            _deviceInfo.TrackerId = trackerId;

            _deviceInfo.InstallData = dict;

            EmitAppsFlyerReady();
        }

        /// <summary>
        /// Unlike the two-argument overload, the event name comes from the caller and the amount is
        /// sent as af_price rather than af_revenue.
        /// </summary>
        public void TrackPurchaseEvent(string eventName, double cost, string currency)
        {
            var eventData = new Dictionary<string, Java.Lang.Object>();
            eventData.Add("af_currency", currency);
            eventData.Add("af_price", cost);
            TrackEvent(eventName, eventData);
        }

        /// <summary>
        /// Sends count as af_quantity under the caller's event name, so a count of 3 gives
        /// af_quantity 3.
        /// </summary>
        public void TrackKeyPerformanceEvent(string eventName, int count)
        {
            var eventData = new Dictionary<string, Java.Lang.Object>();
            eventData.Add("af_quantity", count);
            TrackEvent(eventName, eventData);
        }

        /// <summary>
        /// The assignment is marshalled to the game thread, and repeated calls only set true again.
        /// </summary>
        private void EmitAppsFlyerReady()
        {
            _marshaller.MarshallToGameThread(() => _deviceInfo.AppsFlyerReady = true);
        }
    }

    public class AppsFlyerConversionListener : Java.Lang.Object, IAppsFlyerConversionListener
    {
        const string AppsFlyerCampaignIdKey = "campaign";
        const string AppsFlyerClickIdKey = "clickid";
        const string AppsFlyerTrackerIdKey = "media_source";

        private Action<string, string, string, Dictionary<string, string>> _nonOrganicInstallCallback;

        public AppsFlyerConversionListener(Action<string, string, string, Dictionary<string, string>> nonOrganicInstallCallback)
        {
            _nonOrganicInstallCallback = nonOrganicInstallCallback;
        }

        /// <summary>
        /// Scans every entry for the campaign, clickid and media_source keys, and any key that is
        /// missing stays an empty string. For example, {media_source: a, campaign: b} gives
        /// campaign b, click "" and tracker a. The callback runs for any loaded data and receives a
        /// copy of the whole dictionary.
        /// </summary>
        public void OnInstallConversionDataLoaded(IDictionary<string, string> dict)
        {
            var campaignId = "";
            var clickId = "";
            var trackerId = "";
            foreach (var data in dict)
            {
                BaseLogger.Instance.Debug($"AppsFlyer: InstallData ({data.Key}:{data.Value})");
                if (data.Key == AppsFlyerCampaignIdKey)
                {
                    campaignId = data.Value;
                }
                else if (data.Key == AppsFlyerClickIdKey)
                {
                    clickId = data.Value;
                }
                else if (data.Key == AppsFlyerTrackerIdKey)
                {
                    trackerId = data.Value;
                }
            }

            if (_nonOrganicInstallCallback != null)
                _nonOrganicInstallCallback(campaignId, clickId, trackerId, new Dictionary<string, string>(dict));
        }

        public void OnInstallConversionFailure(string p0)
        {
            BaseLogger.Instance.Warning("AppsFlyer: InstallConversionFailure = " + p0);
        }

        /// <summary>
        /// App open attribution data is only logged, not stored.
        /// </summary>
        public void OnAppOpenAttribution(IDictionary<string, string> dict)
        {
            foreach (var data in dict)
            {
                BaseLogger.Instance.Debug($"AppsFlyer: AppOpenAttr ({data.Key}:{data.Value})");
            }
        }

        public void OnAttributionFailure(string p0)
        {
            BaseLogger.Instance.Warning("AppsFlyer: AttributionFailure = " + p0);
        }
    }
}
