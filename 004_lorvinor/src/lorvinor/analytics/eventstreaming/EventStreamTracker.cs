namespace lorvinor.analytics.eventstreaming
{
	/// <summary>
	/// The analytics tracker's way into the event stream: a typed event or a name with its
	/// parameters goes out as one event-stream event.
	/// </summary>
	public class EventStreamTracker : global::haxe.lang.HxObject, global::lorvinor.analytics.eventstreaming.IEventStreamTracker, global::hxautofac.IInjectable
	{
		public EventStreamTracker(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public EventStreamTracker(global::eventstreaming.IEventStreaming eventStreaming)
		{
			global::lorvinor.analytics.eventstreaming.EventStreamTracker.__hx_ctor_pf_analytics_eventstreaming_EventStreamTracker(this, eventStreaming);
		}
		
		
		public static void __hx_ctor_pf_analytics_eventstreaming_EventStreamTracker(global::lorvinor.analytics.eventstreaming.EventStreamTracker __hx_this, global::eventstreaming.IEventStreaming eventStreaming)
		{
			__hx_this._eventStreaming = eventStreaming;
		}
		
		
		public global::eventstreaming.IEventStreaming _eventStreaming;
		
		public virtual void logEvent(global::eventstreaming.EventStreamEvent @event)
		{
			this._eventStreaming.sendEvent(@event);
		}
		
		
		public virtual void log(string @event, global::haxe.ds.StringMap<object> parameters)
		{
			this._eventStreaming.sendEvent(new global::eventstreaming.EventStreamEvent(@event, parameters));
		}
		
		
	}
}
