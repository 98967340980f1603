namespace momo.system
{
	/// <summary>
	/// Takes every pointer event (touch, move, hover, wheel), so none reaches the nodes under the
	/// node it is on.
	/// </summary>
	public class BlockMouseEventFilter : global::Evtero.Events.Filters.AbstractEventFilter
	{
		public override bool FilterEvent(global::Evtero.Events.IEventListener listener, global::Evtero.Events.Event e)
		{
			return ( e is global::Evtero.Events.AbstractPointerEvent );
		}

	}
}
