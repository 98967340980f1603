/*
 * Sends a crash log made up of a numeric user id and an error string.
 */
using global::haxe.lang;
namespace lorvinor.controllers.crashlog{
	public interface ISendCrashLogic : global::haxe.lang.IHxObject
	{
		    void sendCrashLog(double userId, string error);
	}
}
