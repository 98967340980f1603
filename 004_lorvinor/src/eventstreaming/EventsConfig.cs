using System;

namespace eventstreaming
{
	/// <summary>
	/// The configuration an event stream is set up with (IEventStreaming.configure).
	/// </summary>
	public class EventsConfig : global::haxe.lang.HxObject
	{
		public EventsConfig(global::haxe.lang.EmptyObject empty)
		{
		}


		public EventsConfig() : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::eventstreaming.EventsConfig.__hx_ctor_eventstreaming_EventsConfig(this);
		}


		public static void __hx_ctor_eventstreaming_EventsConfig(global::eventstreaming.EventsConfig __hx_this)
		{
		}

	}


}
