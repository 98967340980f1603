/*
 * Saves asynchronously, and reads synchronously, the state behind saveUserReached100KPoints and
 * hasUserReached100KPoints.
 */
using global::haxe.lang;
namespace lorvinor.controllers.analytics{
	public interface IAnalyticsServerStorage : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::Unit> saveUserReached100KPoints();
		
		    bool hasUserReached100KPoints();
	}
}
