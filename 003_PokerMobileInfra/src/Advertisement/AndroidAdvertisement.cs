/*
 * Adapts the IronSource SDK to the shared Advertisement base class for rewarded video on Android.
 * The constructor ties the SDK's pause and resume calls to the activity lifecycle and creates the
 * listener that relays SDK callbacks. The overrides let the base class register that listener,
 * initialize with a user id and an optional segment, resolve a placement name, query availability
 * and capping, and show a video. Dispose detaches the lifecycle handlers.
 */
namespace Poker.Mobile.Infra.Advertisement
{
    using System;

    using global::Android.App;
    using Com.Ironsource.Mediationsdk;
    using Com.Ironsource.Mediationsdk.Config;
    using Com.Ironsource.Mediationsdk.Integration;
    using Com.Ironsource.Mediationsdk.Model;
    using Com.Ironsource.Mediationsdk.Utils;

    using Poker.Mobile.Infra.Application;
    using Poker.Mobile.Infra.Logs;

    public class AndroidAdvertisement : Advertisement, IDisposable
    {
        private Activity activity;

        private IActivityLifecycle<Result, global::Android.Content.Intent> activityLifeCycle;

        private AndroidRewardListener rewardListener;

        /// <summary>
        /// Exposes the listener so the base class can subscribe to its events; SetupListener hands
        /// the same instance to the SDK.
        /// </summary>
        protected override IRewardVideoListener RewardListener { get { return rewardListener; } }

        public AndroidAdvertisement(
            Activity activity,
            IActivityLifecycle<Result, global::Android.Content.Intent> activityLifeCycle,
            IThreadMarshaller marshaller,
            string appKey) : base(marshaller, appKey)
        {
            this.activity = activity;
            this.activityLifeCycle = activityLifeCycle;
            rewardListener = new AndroidRewardListener(marshaller);

            // Forwarding resume and pause keeps the SDK in step with the activity; Dispose removes
            // these subscriptions again.
            activityLifeCycle.Resumed += OnResume;
            activityLifeCycle.Paused  += OnPause;

            ConfigFile.GetConfigFile().SetPluginData("Xamarin", IronSourceUtils.SDKVersion, "7.1.5");

            BaseLogger.Instance.Debug("Facebook AdSDK MediationService " + Com.Facebook.Ads.AdSettings.MediationService);
            BaseLogger.Instance.Debug("Unity AdSDK Version " + Com.Unity3d.Ads.Properties.SdkProperties.VersionName);
        }

        private void OnResume()
        {
            IronSource.OnResume(activity);
        }

        private void OnPause()
        {
            IronSource.OnPause(activity);
        }

        protected override void SetupListener()
        {
            IronSource.SetRewardedVideoListener(rewardListener);
        }

        /// <summary>
        /// The user id is always set, but a segment is added only for a positive segmentId, named
        /// by its decimal text (12 gives "12"); 0 or a negative id skips it. Both are applied
        /// before Init starts the rewarded video unit, and ValidateIntegration then checks the
        /// integration against the activity.
        /// </summary>
        protected override void SetupAdvertisement(string userId, int segmentId)
        {
            IronSource.SetUserId(userId);
            if (segmentId > 0) {
                var segment = new IronSourceSegment();
                segment.SegmentName = segmentId.ToString();
                IronSource.SetSegment(segment);
            }
            IronSource.Init(activity, appKey, IronSource.AD_UNIT.RewardedVideo);
            IntegrationHelper.ValidateIntegration(activity);
        }

        /// <summary>
        /// Stores the SDK's name for the placement in the base field placementName, which
        /// IsRewardVideoCapped and ShowRewardVideo later pass back to the SDK.
        /// </summary>
        protected override void SetupPlacement(string placementId)
        {
            var placement = IronSource.GetRewardedVideoPlacementInfo(placementId);
            placementName = placement.PlacementName;
        }

        protected override bool IsRewardVideoAvailable()
        {
            return IronSource.IsRewardedVideoAvailable;
        }

        protected override bool IsRewardVideoCapped()
        {
            return IronSource.IsRewardedVideoPlacementCapped(placementName);
        }

        protected override void SignShowVideoRequest(string signature)
        {
            IronSource.SetDynamicUserId(signature);
        }

        protected override void ShowRewardVideo()
        {
            IronSource.ShowRewardedVideo(placementName);
        }

        public void Dispose()
        {
            activityLifeCycle.Resumed -= OnResume;
            activityLifeCycle.Paused  -= OnPause;
        }
    }
}
