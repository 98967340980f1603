/*
 * Collects analytics events and hands them to the sender in batches. sendEvent builds each event's
 * parameters from the fixed variables, then the dynamic getters, then the event's own parameters.
 * It queues the result and either dispatches at once when the batch is full or starts a single
 * timer. dispatch swaps in an empty batch before sending, so events sent during sendEvents start
 * the next batch.
 */
namespace eventstreaming
{
	/// <summary>
	/// The event stream: each event gets the stream's variables (fixed ones and those read when the
	/// event is sent) and waits in a batch; a batch goes to the sender when it holds dispatchSize
	/// events, or dispatchPeriod ms after its first one. Until the stream is configured nothing is
	/// sent, and events are dropped.
	/// </summary>
	public class EventStreaming : global::haxe.lang.HxObject, global::eventstreaming.IEventStreaming, global::hxautofac.IInjectable
	{
		public EventStreaming(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public EventStreaming(global::eventstreaming.IEventSender sender)
		{
			global::eventstreaming.EventStreaming.__hx_ctor_eventstreaming_EventStreaming(this, sender);
		}
		
		
		public static void __hx_ctor_eventstreaming_EventStreaming(global::eventstreaming.EventStreaming __hx_this, global::eventstreaming.IEventSender sender)
		{
			__hx_this._sender = sender;
			__hx_this._variables = new global::haxe.ds.StringMap<object>();
			__hx_this._dynamicVariables = new global::haxe.ds.StringMap<object>();
			__hx_this._batch = new global::Array<object>();
		}
		
		
		public global::eventstreaming.IEventSender _sender;
		
		public global::eventstreaming.EventsConfig _config;
		
		public int _dispatchSize;
		
		public double _dispatchPeriod;
		
		public global::haxe.ds.StringMap<object> _variables;
		
		public global::haxe.ds.StringMap<object> _dynamicVariables;
		
		public global::Array<object> _batch;
		
		public global::haxe.Timer _dispatchTimer;
		
		public virtual global::eventstreaming.EventsConfig get_config()
		{
			return this._config;
		}
		
		
		public virtual void configure(global::eventstreaming.EventsConfig conf, int dispatchSize, double dispatchPeriod)
		{
			this._config = conf;
			this._dispatchSize = dispatchSize;
			this._dispatchPeriod = dispatchPeriod;
		}
		
		
		public virtual void setVariable(string key, string @value)
		{
			this._variables.@set(key, @value);
		}
		
		
		/// <summary>
		/// The getter is called on every sendEvent, so the parameter holds the value at send time,
		/// not at registration.
		/// </summary>
		public virtual void setDynamicVariable(string key, global::haxe.lang.Function valueGetter)
		{
			this._dynamicVariables.@set(key, valueGetter);
		}
		
		
		/// <summary>
		/// Removes the key from both maps, whichever one holds it.
		/// </summary>
		public virtual void clearVariable(string key)
		{
			this._variables.@remove(key);
			this._dynamicVariables.@remove(key);
		}
		
		
		public virtual void sendEvent(global::eventstreaming.EventStreamEvent e)
		{
			if (( this._config == null ))
			{
				return;
			}
			
			global::haxe.ds.StringMap<object> parameters = new global::haxe.ds.StringMap<object>();
			object keys = this._variables.keys();
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, null)))
			{
				string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, null));
				// Keys are copied in the order fixed, dynamic, event. When a key is set in more
				// than one source, the later one overwrites, so an event parameter "level" beats a
				// variable "level".
				parameters.@set(key, this._variables.@get(key).toDynamic());
			}
			
			object dynamicKeys = this._dynamicVariables.keys();
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(dynamicKeys, "hasNext", 407283053, null)))
			{
				string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(dynamicKeys, "next", 1224901875, null));
				parameters.@set(key, ((global::haxe.lang.Function) (this._dynamicVariables.@get(key).toDynamic()) ).__hx_invoke0_o());
			}
			
			if (( e.parameters != null ))
			{
				object eventKeys = e.parameters.keys();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(eventKeys, "hasNext", 407283053, null)))
				{
					string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(eventKeys, "next", 1224901875, null));
					parameters.@set(key, e.parameters.@get(key).toDynamic());
				}
				
			}
			
			// A new event is queued, and the caller's event and its map are left unchanged.
			this._batch.push(new global::eventstreaming.EventStreamEvent(e.name, parameters));
			// Example with size 3: the first event starts the timer, the second waits, and the
			// third reaches 3 and dispatches at once. A size of 0 or less sends every event alone.
			if (( this._batch.length >= this._dispatchSize ))
			{
				this.dispatch();
			}
			else if (( this._dispatchTimer == null ))
			{
				// Only one timer runs at a time. The period is truncated to whole milliseconds, so
				// 1500.9 becomes 1500.
				this._dispatchTimer = global::haxe.Timer.delay(new global::haxe.lang.Closure(this, "dispatch", 509857466), ((int) (this._dispatchPeriod) ));
			}
			
		}
		
		
		public virtual void dispatch()
		{
			if (( this._dispatchTimer != null ))
			{
				// The timer is stopped and cleared on every dispatch, so the next sendEvent starts
				// a fresh timer for the next batch.
				this._dispatchTimer.stop();
				this._dispatchTimer = null;
			}
			
			if (( this._batch.length == 0 ))
			{
				// Nothing is sent for an empty batch.
				return;
			}
			
			global::Array<object> events = this._batch;
			this._batch = new global::Array<object>();
			this._sender.sendEvents(events);
		}
		
		
	}
}
