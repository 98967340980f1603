/*
 * Error callback for a log upload. It turns the received error into text and writes one error log
 * entry that names the report, along with where the call came from.
 */
namespace lorvinor.controllers.analytics{
	/// <summary>
	/// The logs of a report could not be uploaded: that is logged.
	/// </summary>
	public class AnalyticsLogReporter_sendReport_28__Fun : global::haxe.lang.Function
	{
		public AnalyticsLogReporter_sendReport_28__Fun(string name) : base(1, 0)
		{
			this.name = name;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The error, whether a double or an object, becomes text through Runtime.toString
			// before it joins the message.
			string message = global::haxe.lang.Runtime.toString(( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((object) (__fn_float1) ) : __fn_dyn1);
			// The last argument carries the method, class and file names and the number 28 as a
			// dynamic object, and they travel with the log entry.
			global::lorvinor.log.PFLog.e(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("The logs of report ", this.name), " were not sent: "), message), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"sendReport", "lorvinor.controllers.analytics.AnalyticsLogReporter", "AnalyticsLogReporter.hx"}, new int[]{1981972957}, new double[]{28}));
			return null;
		}
		
		
		public string name;
		
	}
}
