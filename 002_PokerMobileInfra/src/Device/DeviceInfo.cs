/*
 * Base for platform device information. It holds identifiers and install and campaign data as
 * settable properties. It raises an event on each deep-link assignment. It persists string values
 * through a per-key file store in the given settings directory, serialized as JSON. Subclasses
 * supply the platform work (initialization, connectivity, permissions and readiness checks) and
 * may move persistence of "consistent" strings to another store by overriding the two virtual
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Poker.Mobile.Infra.Serializers;
using Poker.Mobile.Infra.Settings;
using Poker.Mobile.Infra.Storage;

namespace Poker.Mobile.Infra.Device
{
	public abstract class DeviceInfo : IDeviceInfo, IDisposable
	{
		/// <summary>
		/// Starts with an empty handler so raising it with no subscribers does not throw.
		/// </summary>
		public event Action<string> OnDeepLinkChanged = value => { };
		public string DeviceType { get; protected set; }
		public string UniqueDeviceId { get; set; }  = string.Empty;
		public string Device { get; set; }  = string.Empty;
		public string OS { get; set; }  = string.Empty;
		public string TrackerDeviceId { get; set; }  = string.Empty;
		public string CampaignId { get; set; }  = string.Empty;
		public string ClickId { get; set; }  = string.Empty;
		public string TrackerId { get; set; }  = string.Empty;
		public Dictionary<string, string> InstallData { get; set; }
		public string AndroidId { get; set; }  = string.Empty;
		public string MacAddress { get; set; }  = string.Empty;
		public string AdvertisementId { get; set; }  = string.Empty;
		public string VendorId { get; set; }  = string.Empty;
		public string Guid { get; set; }  = string.Empty;
		public string AuthenticationGuid { get; set; }  = string.Empty;
		public string Udid { get; set; }  = string.Empty;
		public string Ouid { get; set; }  = string.Empty;
		protected string _deepLink = string.Empty;
		public string DeepLink
		{
			get => _deepLink;
			// Raises OnDeepLinkChanged on every set, even when the value is unchanged.
			set
			{
				_deepLink = value;
				OnDeepLinkChanged(value);
			}
		}

		public string OneRewardPlatform { get; protected set; }  = string.Empty;
		public string EncryptedGuid { get; set; }  = string.Empty;
		protected const string AuthenticationGuidType = "auth_guid";
		protected const string SimpleGuidType = "guid";

		protected readonly IKeyValueStorage _settings;

		protected bool _appsFlyerReady;

		protected DeviceInfo(IDirectory settingsDirectory)
		{
			_settings = new FilePerKeyValueStorage(settingsDirectory, new JsonObjectSerializer());
		}

		/// <summary>
		/// Tries three sources in order: the consistent store, then the plain settings store, then
		/// a new GUID. A value found only in plain settings, or a newly made one, is written to the
		/// consistent store, so later calls hit the first branch.
		/// </summary>
		protected string GetGuid(string type)
		{
			var guid = GetConsistentString(type);
			if (!string.IsNullOrEmpty(guid))
				return guid;

			guid = GetString(type);
			if (!string.IsNullOrEmpty(guid))
			{
				SaveConsistentString(type, guid);
				return guid;
			}

			guid = System.Guid.NewGuid().ToString();
			SaveConsistentString(type, guid);
			return guid;
		}

		/// <summary>
		/// By default reads and writes the same settings store as GetString and SaveString;
		/// subclasses can override this pair to use a different store.
		/// </summary>
		protected virtual string GetConsistentString(string key)
		{
			return GetString(key);
		}

		protected virtual void SaveConsistentString(string key, string val)
		{
			SaveString(key, val);
		}

		/// <summary>
		/// The out argument is assigned by TryGet, so on a missing key the result is whatever
		/// TryGet sets there, not necessarily empty.
		/// </summary>
		protected string GetString(string key)
		{
			string res = string.Empty;
			_settings.TryGet(key, out res);
			return res;
		}

		protected void SaveString(string key, string val)
		{
			_settings.Put(key, val);
		}

		public bool AppsFlyerReady
		{
			get => _appsFlyerReady;
			// Calls CheckStatuses only when the value actually changes.
			set
			{
				if (_appsFlyerReady != value)
				{
					_appsFlyerReady = value;
					CheckStatuses();
				}
			}
		}

		protected abstract void CheckStatuses();
		public abstract void Initialize(Action onDataReady);
		public abstract InternetStatus GetInternetStatus();
		public abstract void AskPermissionsAndUpdateOuid(Action callback);
		public abstract void Dispose();
	}
}
