/*
 * Sends a report identified only by a name string.
 */
using global::haxe.lang;
namespace lorvinor.controllers.analytics{
	public interface IAnalyticsLogReporter : global::haxe.lang.IHxObject
	{
		    void sendReport(string name);
	}
}
