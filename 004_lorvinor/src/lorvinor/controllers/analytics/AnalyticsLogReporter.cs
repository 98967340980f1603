namespace lorvinor.controllers.analytics{
	/// <summary>
	/// Reports a situation the team wants to look into (for example "preloader_stuck"): the logs
	/// are uploaded, and the report's name goes to analytics with the key the upload got, so the
	/// event leads to the logs. A failed upload is logged.
	/// </summary>
	public class AnalyticsLogReporter : global::haxe.lang.HxObject, global::lorvinor.controllers.analytics.IAnalyticsLogReporter, global::hxautofac.IInjectable
	{
		public AnalyticsLogReporter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public AnalyticsLogReporter(global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker)
		{
			global::lorvinor.controllers.analytics.AnalyticsLogReporter.__hx_ctor_lorvinor_controllers_analytics_AnalyticsLogReporter(this, analyticsTracker);
		}
		
		
		public static void __hx_ctor_lorvinor_controllers_analytics_AnalyticsLogReporter(global::lorvinor.controllers.analytics.AnalyticsLogReporter __hx_this, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker)
		{
			__hx_this._analyticsTracker = analyticsTracker;
		}
		
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		public virtual void sendReport(string name)
		{
			global::lorvinor.log.PFLog.send(new global::lorvinor.controllers.analytics.AnalyticsLogReporter_sendReport_27__Fun(this, name), new global::lorvinor.controllers.analytics.AnalyticsLogReporter_sendReport_28__Fun(name));
		}
		
		
		public virtual void onLogsSent(string name, string logKey)
		{
			global::haxe.ds.StringMap<object> parameters = new global::haxe.ds.StringMap<object>();
			parameters.@set("report", name);
			parameters.@set("log_key", logKey);
			this._analyticsTracker.trackEvent("LOG_REPORT", parameters, default(global::haxe.lang.Null<int>));
		}
		
		
	}
}
