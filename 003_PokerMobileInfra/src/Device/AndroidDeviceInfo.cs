/*
 * Gathers Android device identity and connectivity data for the shared DeviceInfo base: device
 * name, OS, Android ID, advertising ID, GUIDs, a persisted UDID and any deep link from the launch
 * or later intents. Initialize fills the synchronous values, while the advertising ID is fetched
 * on a background task whose completion is marshalled back to the game thread. CheckStatuses runs
 * the ready callback only when the init flag, the advertisement flag and the base class's
 * _appsFlyerReady flag are all set. Dispose unhooks the new-intent handler subscribed in the
 * constructor.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Gms.Ads.Identifier;
using Android.Net;
using Android.Provider;
using Android.OS;
using Android.Runtime;
using Poker.Mobile.Infra.Application;
using Poker.Mobile.Infra.Storage;
using System;
using System.Threading.Tasks;
using Poker.Mobile.Infra.Analytics;
using Poker.Mobile.Infra.Logs;

namespace Poker.Mobile.Infra.Device
{
    public abstract class AndroidDeviceInfo : DeviceInfo
    {
        /// <summary>
        /// Placeholder identifier values that the validity checks reject even though they are long
        /// enough.
        /// </summary>
        private const string BlackListSerialNumber = "0123456789abcdef";
        private const string BlackListAndroidId = "9774d56d682e549c";
        private const string UdidKey = "udid";

        /// <summary>
        /// Readiness flags read together in CheckStatuses; the callback stored by Initialize
        /// depends on both plus the base class's flag.
        /// </summary>
        private bool _advertisementIdLoaded;
        private bool _initDataIsReady;
        private Action _onDataReady;
        private readonly Activity _androidActivity;
        private readonly IActivityLifecycle<Result, Intent> _activityLifecycle;
        private readonly INewIntentEventProvider<Intent> _intentListener;
        private readonly IThreadMarshaller _marshaller;
        private readonly ConnectivityManager _connectivityManager;


        /// <summary>
        /// The launch intent and every later new intent are checked for a deep link, so DeepLink
        /// can already be set before Initialize runs.
        /// </summary>
        protected AndroidDeviceInfo(Activity activity, IActivityLifecycle<Result, Intent> activityLifecycle,
            INewIntentEventProvider<Intent> intentListener, Intent intent, IThreadMarshaller marshaller) : base(SpecialFolder.AndroidSettings)
        {
            _androidActivity = activity;
            _activityLifecycle = activityLifecycle;
            _marshaller = marshaller;

            AndroidId = GetAndroidId();

            _connectivityManager = (ConnectivityManager)_androidActivity.GetSystemService(Context.ConnectivityService);

            _intentListener = intentListener;
            _intentListener.NewIntent += CheckForDeepLink;

            CheckForDeepLink(intent);
        }

        /// <summary>
        /// An intent without data leaves DeepLink unchanged, so an earlier link survives.
        /// </summary>
        private void CheckForDeepLink(Intent intent)
        {
            if (intent.DataString != null)
                DeepLink = intent.DataString;
        }


        /// <summary>
        /// The advertising ID fetch starts first so it overlaps the synchronous work;
        /// _initDataIsReady is set only after every synchronous value, and the CheckStatuses call
        /// here fires the callback only if the fetch has already finished, otherwise the marshalled
        /// completion does.
        /// </summary>
        public override void Initialize(Action onDataReady)
        {
            _onDataReady = onDataReady;

            Device = GetDeviceName();
            OS = GetOperatingSystemName();
            SetAdvertisementIdAsync();

            Guid = GetGuid(SimpleGuidType);
            AuthenticationGuid = GetGuid(AuthenticationGuidType);

            // EncryptedGuid is this version prefix followed by the scrambled Guid, built the same
            // way as a UDID.
            var versionCode = "3";
            EncryptedGuid = BuildUdid(versionCode, Guid);
            Udid = GetUdid(Guid, AndroidId);

            SetOuid();

            _initDataIsReady = true;
            CheckStatuses();
        }

        protected abstract string GetOperatingSystemName();

        private void SetAdvertisementIdAsync()
        {
            // The loaded flag is set in finally, so a failed lookup still lets readiness complete,
            // with AdvertisementId left unassigned.
            Task.Run(() =>
            {
                try
                {
                    AdvertisementId = AdvertisingIdClient.GetAdvertisingIdInfo(_androidActivity).Id;
                }
                catch
                {
                    BaseLogger.Instance.Debug("Couldn't get advertisement id.");
                }
                finally
                {
                    _marshaller.MarshallToGameThread(() =>
                    {
                        _advertisementIdLoaded = true;
                        CheckStatuses();
                    });
                }
            });
        }

        private string GetAndroidId()
        {
            return global::Android.Provider.Settings.Secure.GetString(_androidActivity.ContentResolver, global::Android.Provider.Settings.Secure.AndroidId);
        }

        private static string GetDeviceName()
        {
            return string.Format("{0} {1}", global::Android.OS.Build.Manufacturer, global::Android.OS.Build.Model);
        }

        /// <summary>
        /// Both identifiers become empty strings; AskPermissionsAndUpdateOuid calls this again
        /// after the permission request resolves.
        /// </summary>
        private void SetOuid()
        {
            var defaultOuid = string.Empty;
            UniqueDeviceId = defaultOuid;
            Ouid = defaultOuid;
        }


        /// <summary>
        /// A stored UDID is reused as is. Only when none is stored is a new one built, preferring
        /// the hardware serial, then the Android ID, then the GUID, prefixed with that source's
        /// UdidType digit, and then saved. Example: with an invalid serial and a valid Android ID,
        /// the result is "2" followed by the scrambled Android ID.
        /// </summary>
        private string GetUdid(string guid, string androidId)
        {
            var udid = GetString(UdidKey);
            if (string.IsNullOrEmpty(udid))
            {
                var serial = global::Android.OS.Build.Serial;
                if (IsValidSerial(serial))
                    udid = BuildUdid(UdidType.SerialNumberBased, serial);
                else if (IsValidAndroidId(androidId))
                    udid = BuildUdid(UdidType.AndroidIdBased, androidId);
                else
                    udid = BuildUdid(UdidType.GuidBased, guid);
                SaveString(UdidKey, udid);
            }
            return udid;
        }

        /// <summary>
        /// Needs at least 10 characters; the blacklist comparison ignores case here, whereas
        /// IsValidAndroidId compares exactly.
        /// </summary>
        private static bool IsValidSerial(string serialNumber)
        {
            return !string.IsNullOrEmpty(serialNumber) 
                && serialNumber.Length >= 10 
                && serialNumber.ToLower() != BlackListSerialNumber;
        }

        private static bool IsValidAndroidId(string androidId)
        {
            return !string.IsNullOrEmpty(androidId) 
                && androidId.Length >= 10 
                && androidId != BlackListAndroidId;
        }

        private static string BuildUdid(string type, string guid)
        {
            return type + EncryptUDID(guid);
        }

        /// <summary>
        /// Each hex digit, after upper-casing, is offset by its index modulo 16, then bit-shuffled:
        /// the high two bits move low and are XORed with 2, and the low two bits are XORed with 1
        /// and move high. Other characters are copied upper-cased, so the length is preserved.
        /// Example: '0' at index 0 gives 2 | 4 = 6, so "6"; 'A' at index 1 gives 11, then 0 | 8 =
        /// 8, so "8".
        /// </summary>
        private static string EncryptUDID(string value)
        {
            var result = new System.Text.StringBuilder();
            value = value.ToUpper();
            for (var i = 0; i < value.Length; i++)
            {
                var c = value[i];
                if (c >= '0' && c <= '9' || c >= 'A' && c <= 'F') //if it's valid
                {
                    var num = int.Parse(c.ToString(), System.Globalization.NumberStyles.HexNumber);
                    num = (num + i) & 0xF;
                    num = (num >> 2 ^ 2) | ((num & 3 ^ 1) << 2);
                    var hex = num.ToString("X");
                    result.Append(hex.ToUpper());
                }
                else
                {
                    result.Append(char.ToUpper(c)); //default
                }
            }
            return result.ToString();
        }

        protected override void CheckStatuses()
        {
            if (_appsFlyerReady && _advertisementIdLoaded && _initDataIsReady)
                _onDataReady?.Invoke();
        }

        public override InternetStatus GetInternetStatus()
        {
            // A missing or unconnected network counts as None; Wi-Fi, WiMAX and Ethernet all
            // report Wifi, and any other connected type reports carrier data.
            var networkInfo = _connectivityManager.ActiveNetworkInfo;

            if (networkInfo == null || !networkInfo.IsConnected)
                return InternetStatus.None;

            return networkInfo.Type == ConnectivityType.Wifi
                   || networkInfo.Type == ConnectivityType.Wimax
                   || networkInfo.Type == ConnectivityType.Ethernet
                ? InternetStatus.Wifi
                : InternetStatus.CarrierDataNetwork;
        }

        /// <summary>
        /// Requests the phone-state permission; once any result for the request arrives, granted or
        /// not, the OUID values are reset and the caller's callback runs.
        /// </summary>
        public override void AskPermissionsAndUpdateOuid(Action callback)
        {
            var permissionUpdater = new PermissionUpdater(_androidActivity, _activityLifecycle, Manifest.Permission.ReadPhoneState, () =>
            {
                SetOuid();
                callback.Invoke();
            });

            permissionUpdater.UpdatePermissions();
        }

        public override void Dispose()
        {
            _intentListener.NewIntent -= CheckForDeepLink;
        }
    }
}
