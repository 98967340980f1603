/*
 * Reports an installation event for a numeric user id.
 */
using global::haxe.lang;
namespace lorvinor.analytics.pixel{
	public interface IPixelEventTracker : global::haxe.lang.IHxObject
	{
		    void trackInstallationEvent(double userId);
	}
}
