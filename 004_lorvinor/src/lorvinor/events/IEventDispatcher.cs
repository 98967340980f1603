/*
 * String-keyed event bus: listeners are added and removed per event name, and dispatchEvent passes
 * an untyped data object.
 */
using global::haxe.lang;
namespace lorvinor.events{
	public interface IEventDispatcher : global::haxe.lang.IHxObject
	{
		    void addListener(string @event, global::haxe.lang.Function listener);
		
		    void removeListener(string @event, global::haxe.lang.Function listener);
		
		    void dispatchEvent(string @event, object data);
	}
}
