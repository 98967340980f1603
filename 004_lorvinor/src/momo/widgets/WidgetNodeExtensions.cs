namespace momo.widgets
{
	public class WidgetNodeExtensions
	{
		/// <summary>
		/// The widget no longer reacts to the pointer hovering over it: hover events stop at it.
		/// </summary>
		public static void disableHover(global::Evtero.Scene.V3.Widgets.WidgetNode widget)
		{
			widget.EventFilters.Add(new global::momo.widgets.HoverBlockingFilter());
		}

	}


	public class HoverBlockingFilter : global::Evtero.Events.Filters.AbstractEventFilter
	{
		public override bool FilterEvent(global::Evtero.Events.IEventListener listener, global::Evtero.Events.Event e)
		{
			return ( e is global::Evtero.Events.HoverEvent );
		}

	}
}
