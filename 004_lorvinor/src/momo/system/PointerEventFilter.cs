namespace momo.system
{
	/// <summary>
	/// Keeps pointer events that land on the node it is on, outside its widgets, from going
	/// through it: they are taken here. Events for its widgets go on to them.
	/// </summary>
	public class PointerEventFilter : global::Evtero.Events.Filters.AbstractEventFilter
	{
		public override bool FilterEvent(global::Evtero.Events.IEventListener listener, global::Evtero.Events.Event e)
		{
			if (( ( e is global::Evtero.Events.AbstractPointerEvent ) && !( listener is global::Evtero.Scene.V3.Widgets.WidgetNode ) ))
			{
				e.Accept();
				return true;
			}

			return false;
		}

	}
}
