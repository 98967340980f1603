using Android.App;
using Android.Content;
using Poker.Mobile.Infra.Analytics;
using Poker.Mobile.Infra.Application;

namespace Poker.Mobile.Infra.Device
{
    /// <summary>
    /// Device info of the Google Play build: the Google Play device type and OneReward platform,
    /// and the Android version as the operating system.
    /// </summary>
    public class GooglePlayDeviceInfo : AndroidDeviceInfo
    {
        private const string GooglePlayDeviceType = "2";
        private const string GooglePlayOneRewardPlatform = "android";

        public GooglePlayDeviceInfo(Activity activity, IActivityLifecycle<Result, Intent> activityLifecycle,
            INewIntentEventProvider<Intent> intentListener, Intent intent, IThreadMarshaller marshaller)
            : base(activity, activityLifecycle, intentListener, intent, marshaller)
        {
            DeviceType = GooglePlayDeviceType;
            OneRewardPlatform = GooglePlayOneRewardPlatform;
        }

        protected override string GetOperatingSystemName()
        {
            return "Android " + global::Android.OS.Build.VERSION.Release;
        }
    }
}
