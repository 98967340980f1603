using haxe.lang;

namespace lorvinor.controllers.deviceinfo{
	/// <summary>
	/// Gives the platform's device info object that the platform module hands in.
	/// </summary>
	public class SaGetDeviceInfoLogic : HxObject, IGetDeviceInfoLogic, hxautofac.IInjectable {
		public SaGetDeviceInfoLogic(EmptyObject empty) {
		}

		public SaGetDeviceInfoLogic(global::Poker.Mobile.Infra.Device.IDeviceInfo deviceInfo) {
			this._deviceInfo = deviceInfo;
		}

		public global::Poker.Mobile.Infra.Device.IDeviceInfo _deviceInfo;

		public virtual global::Poker.Mobile.Infra.Device.DeviceInfo getDeviceInfo() {
			return (global::Poker.Mobile.Infra.Device.DeviceInfo) this._deviceInfo;
		}
	}
}
