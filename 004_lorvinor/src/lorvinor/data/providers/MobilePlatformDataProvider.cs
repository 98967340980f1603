using haxe.lang;
using hxasync;
using hxasync.cancellation;
using Poker.Mobile.Infra.Device;

namespace lorvinor.data.providers
{
	/// <summary>
	/// The device's data as the game reads it (deviceType, device, os, authenticationGuid,
	/// installData, and deepLink, the link that opened the game), taken from the platform's device
	/// info. The constructor copies what is known at once; setupPlatformData waits until the device
	/// info has collected the rest (advertising id, install attribution) and copies it again. A
	/// link that reaches the running game is kept and told through deepLinkReceived.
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
			__hx_this.deepLinkReceived = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this._deviceInfo = deviceInfo;
			__hx_this.copyDeviceData();
			__hx_this._deviceInfo.OnDeepLinkChanged += __hx_this.onDeepLinkChanged;
		}

		/// <summary>
		/// The platform tells of a link on its own thread; the game hears of it on the game thread.
		/// </summary>
		public virtual void onDeepLinkChanged(string link)
		{
			((global::Evtero.Threading.IMarshaller) (global::evtero.ext.TaskUtils._gameThread) ).MarshalAsync(() =>
			{
				this.deepLink = link;
				this.deepLinkReceived.emit(link);
			});
		}

		public IDeviceInfo _deviceInfo;

		public string deviceType;

		public string device;

		public string os;

		public string authenticationGuid;

		public global::haxe.ds.StringMap<object> installData;

		public string deepLink;

		public global::momo.signals.SignalBase1<object> deepLinkReceived;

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
			this.deepLink = this._deviceInfo.DeepLink;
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
