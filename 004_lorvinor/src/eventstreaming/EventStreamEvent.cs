/*
 * Carries one event's name and its parameter map. EventStreaming builds a fresh instance for each
 * event it queues, holding the merged parameters.
 */
using System;

namespace eventstreaming
{
	/// <summary>
	/// One analytics event for the event stream: its name and its parameters.
	/// </summary>
	public class EventStreamEvent : global::haxe.lang.HxObject
	{
		public EventStreamEvent(global::haxe.lang.EmptyObject empty)
		{
		}


		/// <summary>
		/// Runs the empty constructor first, then the static helper that sets both fields.
		/// </summary>
		public EventStreamEvent(string name, global::haxe.ds.StringMap<object> parameters) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::eventstreaming.EventStreamEvent.__hx_ctor_eventstreaming_EventStreamEvent(this, name, parameters);
		}


		public static void __hx_ctor_eventstreaming_EventStreamEvent(global::eventstreaming.EventStreamEvent __hx_this, string name, global::haxe.ds.StringMap<object> parameters)
		{
			__hx_this.name = name;
			__hx_this.parameters = parameters;
		}


		public string name;

		/// <summary>
		/// This may be null, in which case EventStreaming sends only its own variables.
		/// </summary>
		public global::haxe.ds.StringMap<object> parameters;

	}


}
