// Stand-in for the ironSource mediation SDK for Android (with the Unity Ads version it reports).
// There is no ad network here: after Init the rewarded video is reported not available, no
// placement is known, and showing a video fails.
using System.Threading.Tasks;
using Android.App;
using Android.Runtime;
using Com.Ironsource.Mediationsdk.Logger;
using Com.Ironsource.Mediationsdk.Model;
using Com.Ironsource.Mediationsdk.Sdk;

namespace Com.Ironsource.Mediationsdk
{
    public class IronSourceSegment : Java.Lang.Object
    {
        public string SegmentName { get; set; }
    }

    public static class IronSource
    {
        public enum AD_UNIT
        {
            RewardedVideo
        }

        private static IRewardedVideoListener listener;

        public static void OnResume(Activity activity) { }
        public static void OnPause(Activity activity) { }

        public static void SetRewardedVideoListener(IRewardedVideoListener rewardedVideoListener)
        {
            listener = rewardedVideoListener;
        }

        /// <summary>
        /// These values are dropped; nothing here reads them.
        /// </summary>
        public static void SetUserId(string value) { }
        public static void SetDynamicUserId(string value) { }
        public static void SetSegment(IronSourceSegment value) { }

        /// <summary>As the SDK does, it reports the video's availability from its own thread: none here.</summary>
        public static void Init(Activity activity, string appKey, params AD_UNIT[] adUnits)
        {
            var current = listener;
            if (current != null)
                Task.Run(() => current.OnRewardedVideoAvailabilityChanged(false));
        }

        public static bool IsRewardedVideoAvailable { get { return false; } }

        /// <summary>Placements come from the ad network's settings; none are known here.</summary>
        public static Placement GetRewardedVideoPlacementInfo(string placementName)
        {
            return null;
        }

        public static bool IsRewardedVideoPlacementCapped(string placementName)
        {
            // A fixed false: no placement is ever capped here.
            return false;
        }

        public static void ShowRewardedVideo(string placementName)
        {
            var current = listener;
            // Fails for any placement name, including one the app never configured.
            if (current != null)
                Task.Run(() => current.OnRewardedVideoAdShowFailed(new IronSourceError(IronSourceError.NoAdsToShow, "No ads to show")));
        }
    }
}

namespace Com.Ironsource.Mediationsdk.Config
{
    public class ConfigFile : Java.Lang.Object
    {
        private static readonly ConfigFile Default = new ConfigFile();

        public static ConfigFile GetConfigFile()
        {
            return Default;
        }

        public void SetPluginData(string pluginType, string pluginVersion, string pluginFrameworkVersion)
        {
        }
    }
}

namespace Com.Ironsource.Mediationsdk.Integration
{
    public static class IntegrationHelper
    {
        public static void ValidateIntegration(Activity activity)
        {
            Android.Util.Log.Debug("IntegrationHelper", "no ad network adapters on this device");
        }
    }
}

namespace Com.Ironsource.Mediationsdk.Model
{
    public class Placement : Java.Lang.Object
    {
        internal Placement(string placementName, int rewardAmount)
        {
            PlacementName = placementName;
            RewardAmount = rewardAmount;
        }

        public string PlacementName { get; private set; }
        public int RewardAmount { get; private set; }
    }
}

namespace Com.Ironsource.Mediationsdk.Logger
{
    public class IronSourceError : Java.Lang.Object
    {
        public const int NoAdsToShow = 509;

        public IronSourceError(int errorCode, string errorMessage)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
        }

        public int ErrorCode { get; private set; }
        public string ErrorMessage { get; private set; }
    }
}

namespace Com.Ironsource.Mediationsdk.Sdk
{
    public interface IRewardedVideoListener : IJavaObject
    {
        void OnRewardedVideoAdClosed();
        void OnRewardedVideoAdRewarded(Placement placement);
        void OnRewardedVideoAdShowFailed(IronSourceError error);
        void OnRewardedVideoAdEnded();
        void OnRewardedVideoAdOpened();
        void OnRewardedVideoAdStarted();
        void OnRewardedVideoAdClicked(Placement placement);
        void OnRewardedVideoAvailabilityChanged(bool available);
    }
}

namespace Com.Ironsource.Mediationsdk.Utils
{
    public static class IronSourceUtils
    {
        public static string SDKVersion { get { return "stand-in"; } }
    }
}

namespace Com.Unity3d.Ads.Properties
{
    public static class SdkProperties
    {
        public static string VersionName { get { return "stand-in"; } }
    }
}
