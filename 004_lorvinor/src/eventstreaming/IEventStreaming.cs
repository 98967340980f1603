/*
 * Contracts for sending batches of events asynchronously, and for an event stream configured with
 * a batch size and period that can carry fixed or callback-supplied variables.
 */
namespace eventstreaming
{
	public interface IEventSender
	{
		global::hxasync.Task<Unit> sendEvents(global::Array<object> events);
		
	}
	
	public interface IEventStreaming
	{
		EventsConfig get_config();
		
		void configure(EventsConfig conf, int dispatchSize, double dispatchPeriod);
		
		void setVariable(string key, string value);
		
		void setDynamicVariable(string key, global::haxe.lang.Function valueGetter);
		
		void clearVariable(string key);
		
		void sendEvent(EventStreamEvent e);
		
	}
}
