/*
 * Turns analytics tracking on and off with paired start and stop calls.
 */
using global::haxe.lang;
namespace lorvinor.controllers.analytics{
	public interface IAnalyticsModule : global::haxe.lang.IHxObject
	{
		    void startTracking();
		
		    void stopTracking();
	}
}
