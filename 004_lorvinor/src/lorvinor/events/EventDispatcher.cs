namespace lorvinor.events
{
	/// <summary>
	/// Game-wide dispatcher of named events: the listeners of an event name are called in the order
	/// they were added, each with the event's data. A listener is found again for removeListener by
	/// equality, so a new Closure over the same object and method removes the one that was added.
	/// </summary>
	public class EventDispatcher : haxe.lang.HxObject, lorvinor.events.IEventDispatcher
	{
		public EventDispatcher(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public EventDispatcher()
		{
			lorvinor.events.EventDispatcher.__hx_ctor_pf_events_EventDispatcher(this);
		}
		
		
		public static void __hx_ctor_pf_events_EventDispatcher(lorvinor.events.EventDispatcher __hx_this)
		{
			__hx_this._listeners = new haxe.ds.StringMap<object>();
		}
		
		
		public virtual void addListener(string @event, haxe.lang.Function listener)
		{
			global::Array<object> listeners = ((global::Array<object>) (this._listeners.@get(@event).@value) );
			if (listeners == null)
			{
				listeners = new global::Array<object>();
				this._listeners.@set(@event, listeners);
			}
			
			listeners.push(listener);
		}
		
		
		public virtual void removeListener(string @event, haxe.lang.Function listener)
		{
			global::Array<object> listeners = ((global::Array<object>) (this._listeners.@get(@event).@value) );
			if (listeners != null)
			{
				listeners.@remove(listener);
			}
			
		}
		
		
		/// <summary>
		/// The listeners are taken before the first one runs, so one that adds or removes listeners
		/// changes the next dispatch, not this one.
		/// </summary>
		public virtual void dispatchEvent(string @event, object data)
		{
			global::Array<object> listeners = ((global::Array<object>) (this._listeners.@get(@event).@value) );
			if (listeners == null)
			{
				return;
			}
			
			global::Array<object> current = listeners.copy();
			int i = 0;
			while (i < current.length)
			{
				((haxe.lang.Function) (current[i]) ).__hx_invoke1_o(default(double), data);
				i++;
			}
			
		}
		
		
		public haxe.ds.StringMap<object> _listeners;
		
	}
}
