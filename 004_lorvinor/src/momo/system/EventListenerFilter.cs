namespace momo.system
{
	/// <summary>
	/// Hands every event that passes the node it is on to the listener, and lets it go on.
	/// </summary>
	public class EventListenerFilter : global::Evtero.Events.Filters.AbstractEventFilter
	{
		public EventListenerFilter(global::haxe.lang.Function listener)
		{
			this._listener = listener;
		}


		public global::haxe.lang.Function _listener;

		public override bool FilterEvent(global::Evtero.Events.IEventListener listener, global::Evtero.Events.Event e)
		{
			this._listener.__hx_invoke1_o(0.0, e);
			return false;
		}

	}
}
