namespace lorvinor.analytics.eventstreaming
{
	/// <summary>
	/// Sets the event stream up once the configs are in: with the stream on (EventStreamEnabled)
	/// events go out in batches of DISPATCH_SIZE, or after DISPATCH_PERIOD ms; with it off nothing
	/// is set up and the stream sends nothing.
	/// </summary>
	public class ConfigEventStreaming : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public static int DISPATCH_SIZE = 20;
		
		public static double DISPATCH_PERIOD = 30000.0;
		
		public ConfigEventStreaming(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ConfigEventStreaming(global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::eventstreaming.IEventStreaming eventStreaming)
		{
			global::lorvinor.analytics.eventstreaming.ConfigEventStreaming.__hx_ctor_pf_analytics_eventstreaming_ConfigEventStreaming(this, projectConfig, eventStreaming);
		}
		
		
		public static void __hx_ctor_pf_analytics_eventstreaming_ConfigEventStreaming(global::lorvinor.analytics.eventstreaming.ConfigEventStreaming __hx_this, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::eventstreaming.IEventStreaming eventStreaming)
		{
			__hx_this._projectConfig = projectConfig;
			__hx_this._eventStreaming = eventStreaming;
		}
		
		
		public global::lorvinor.dynamicconfig.IProjectConfig _projectConfig;
		
		public global::eventstreaming.IEventStreaming _eventStreaming;
		
		public virtual global::hxasync.Task<global::Unit> init()
		{
			if (this._projectConfig.isEventStreamEnabled())
			{
				this._eventStreaming.configure(new global::eventstreaming.EventsConfig(), global::lorvinor.analytics.eventstreaming.ConfigEventStreaming.DISPATCH_SIZE, global::lorvinor.analytics.eventstreaming.ConfigEventStreaming.DISPATCH_PERIOD);
			}
			
			return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), default(global::hxasync.cancellation.CancellationToken));
		}
		
		
	}
}
