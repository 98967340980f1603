/*
 * Builds the Android device info by passing every argument unchanged to GooglePlayDeviceInfo.
 */
using Android.App;
using Android.Content;
using Poker.Mobile.Infra.Analytics;
using Poker.Mobile.Infra.Application;

namespace Poker.Mobile.Infra.Device
{
    /// <summary>
    /// Creates the device info of this build's store (Google Play).
    /// </summary>
    public static class AndroidDeviceInfoFactory
    {
        /// <summary>
        /// Each call makes a new instance; nothing is cached between calls.
        /// </summary>
        public static IDeviceInfo Create(Activity activity, IActivityLifecycle<Result, Intent> activityLifecycle,
            INewIntentEventProvider<Intent> intentListener, Intent intent, IThreadMarshaller marshaller)
        {
            // The subclass constructor sets the Google Play device type and reward platform after
            // the base constructor runs.
            return new GooglePlayDeviceInfo(activity, activityLifecycle, intentListener, intent, marshaller);
        }
    }
}
