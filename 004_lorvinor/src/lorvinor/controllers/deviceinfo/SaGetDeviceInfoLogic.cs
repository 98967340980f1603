/*
 * Hands out the device info object the container injects: the constructor stores it once, and
 * every call to getDeviceInfo returns that same object as the concrete DeviceInfo type.
 */
using haxe.lang;

namespace lorvinor.controllers.deviceinfo{
	/// <summary>
	/// Gives the platform's device info object that the platform module hands in.
	/// </summary>
	public class SaGetDeviceInfoLogic : HxObject, IGetDeviceInfoLogic, hxautofac.IInjectable {
		/// <summary>
		/// Leaves _deviceInfo null, so getDeviceInfo then returns null, because a cast of null
		/// yields null.
		/// </summary>
		public SaGetDeviceInfoLogic(EmptyObject empty) {
		}

		public SaGetDeviceInfoLogic(global::Poker.Mobile.Infra.Device.IDeviceInfo deviceInfo) {
			global::lorvinor.controllers.deviceinfo.SaGetDeviceInfoLogic.__hx_ctor_lorvinor_controllers_deviceinfo_SaGetDeviceInfoLogic(this, deviceInfo);
		}


		public static void __hx_ctor_lorvinor_controllers_deviceinfo_SaGetDeviceInfoLogic(global::lorvinor.controllers.deviceinfo.SaGetDeviceInfoLogic __hx_this, global::Poker.Mobile.Infra.Device.IDeviceInfo deviceInfo) {
			__hx_this._deviceInfo = deviceInfo;
		}

		public global::Poker.Mobile.Infra.Device.IDeviceInfo _deviceInfo;

		public virtual global::Poker.Mobile.Infra.Device.DeviceInfo getDeviceInfo() {
			// The cast requires the injected object to be a DeviceInfo; any other IDeviceInfo
			// implementation throws an InvalidCastException here.
			return (global::Poker.Mobile.Infra.Device.DeviceInfo) this._deviceInfo;
		}
	}
}
