using global::haxe.lang;
namespace lorvinor.controllers.analytics{
	using SingleLogEntry = global::lorvinor.controllers.analytics.data.SingleLogEntry;
	/// <summary>
	/// Sends a named report built from the collected log entries.
	/// </summary>
	public interface IAnalyticsLogReporter : global::haxe.lang.IHxObject
	{
		    void sendReport(string name);
	}
}
