/*
 * Sends analytics events to the event stream, either as a typed EventStreamEvent or as a name with
 * a string-keyed parameter map.
 */
using global::haxe.ds;
using global::haxe.lang;
namespace lorvinor.analytics.eventstreaming{
	using EventStreamEvent = global::eventstreaming.EventStreamEvent;
	
	public interface IEventStreamTracker : global::haxe.lang.IHxObject
	{
		    void logEvent(global::eventstreaming.EventStreamEvent @event);
		
		    void log(string @event, global::haxe.ds.StringMap<object> parameters);
	}
	
	
}
