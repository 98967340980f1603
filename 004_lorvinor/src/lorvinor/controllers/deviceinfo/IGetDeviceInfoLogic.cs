/*
 * Returns a DeviceInfo synchronously and takes no arguments.
 */
using global::haxe.lang;
namespace lorvinor.controllers.deviceinfo{
	public interface IGetDeviceInfoLogic : global::haxe.lang.IHxObject
	{
		    global::Poker.Mobile.Infra.Device.DeviceInfo getDeviceInfo();
	}
}
