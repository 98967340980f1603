using haxe.lang;
using hxasync;
using hxasync.cancellation;
using Poker.Mobile.Infra.Device;

namespace lorvinor.data.providers
{
	/// <summary>
	/// The device's data as the game reads it (deviceType, device, os, authenticationGuid,
	/// installData), taken from the platform's device info. The constructor copies what is known
	/// at once; setupPlatformData waits until the device info has collected the rest (advertising
	/// id, install attribution) and copies it again.
	/// </summary>
	public class MobilePlatformDataProvider : HxObject, IPlatformDataProvider, hxautofac.IInjectable
	{
		public MobilePlatformDataProvider(EmptyObject empty)
		{
		}

		public MobilePlatformDataProvider(IDeviceInfo deviceInfo)
		{
			global::lorvinor.data.providers.MobilePlatformDataProvider.__hx_ctor_lorvinor_data_providers_MobilePlatformDataProvider(this, deviceInfo);
		}


		public static void __hx_ctor_lorvinor_data_providers_MobilePlatformDataProvider(global::lorvinor.data.providers.MobilePlatformDataProvider __hx_this, IDeviceInfo deviceInfo)
		{
			__hx_this._deviceInfo = deviceInfo;
			__hx_this.copyDeviceData();
		}

		public IDeviceInfo _deviceInfo;

		public string deviceType;

		public string device;

		public string os;

		public string authenticationGuid;

		public global::haxe.ds.StringMap<object> installData;

		public virtual string get_internetStatus()
		{
			return this._deviceInfo.GetInternetStatus().ToString();
		}

		/// <summary>
		/// Completes once the device info reports its data ready; the fields then hold the
		/// collected values.
		/// </summary>
		public virtual Task<global::Unit> setupPlatformData()
		{
			TaskCompletionSource<global::Unit> completion = new TaskCompletionSource<global::Unit>(default(CancellationTokenSource));
			this._deviceInfo.Initialize(() =>
			{
				this.copyDeviceData();
				completion.trySetResult(global::Unit.NOTHING);
			});
			return completion.task;
		}

		public virtual void copyDeviceData()
		{
			this.deviceType = this._deviceInfo.DeviceType;
			this.device = this._deviceInfo.Device;
			this.os = this._deviceInfo.OS;
			this.authenticationGuid = this._deviceInfo.AuthenticationGuid;
			global::haxe.ds.StringMap<object> data = new global::haxe.ds.StringMap<object>();
			if (this._deviceInfo.InstallData != null)
			{
				foreach (var pair in this._deviceInfo.InstallData)
				{
					data.@set(pair.Key, pair.Value);
				}
			}
			this.installData = data;
		}
	}
}
