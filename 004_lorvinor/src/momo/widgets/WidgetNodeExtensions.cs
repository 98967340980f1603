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


		/// <summary>
		/// The widget reacts to hovering again: the filters disableHover added go.
		/// </summary>
		public static void enableHover(global::Evtero.Scene.V3.Widgets.WidgetNode widget)
		{
			int i = widget.EventFilters.Count - 1;
			while (( i >= 0 ))
			{
				if (( widget.EventFilters[i] is global::momo.widgets.HoverBlockingFilter ))
				{
					widget.EventFilters.RemoveAt(i);
				}
				
				i--;
			}
			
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
