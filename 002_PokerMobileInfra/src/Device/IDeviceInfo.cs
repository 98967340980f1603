/*
 * Read view of the device identifiers, install and campaign data, and deep link, plus setters for
 * tracker fields. It also covers initialization with a ready callback, connectivity checks and a
 * permission request that updates Ouid.
 */
using System;
using System.Collections.Generic;

namespace Poker.Mobile.Infra.Device
{
	public interface IDeviceInfo
	{
		string DeviceType { get; }
		string UniqueDeviceId { get; }
		string Device { get; }
		string OS { get; }
		string TrackerDeviceId { get; set; }
		string CampaignId { get; set; }
		string ClickId { get; set; }
		string TrackerId { get; set; }
		Dictionary<string, string> InstallData { get; set; }
		event Action<string> OnDeepLinkChanged;
		string AndroidId { get; }
		string MacAddress { get; }
		string AdvertisementId { get; }
		string VendorId { get; }
		string Guid { get; }
		string AuthenticationGuid { get; }
		string Udid { get; }
		string Ouid { get; }
		string DeepLink { get; }
		string OneRewardPlatform { get; }
		string EncryptedGuid { get; set; }
		bool AppsFlyerReady { get; set; }

		void Initialize(Action onDataReady);
		InternetStatus GetInternetStatus();
		void AskPermissionsAndUpdateOuid(Action callback);
	}
	
	/// <summary>
	/// Connection kind reported by GetInternetStatus: Wi-Fi, carrier data, or none.
	/// </summary>
	public enum InternetStatus
	{
		Wifi,
		CarrierDataNetwork,
		None
	}
}
