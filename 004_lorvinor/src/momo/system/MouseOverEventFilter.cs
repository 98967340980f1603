namespace momo.system
{
	/// <summary>
	/// Reports the pointer coming over (true) or leaving (false) the node it is on.
	/// </summary>
	public class MouseOverEventFilter : global::Evtero.Events.Filters.AbstractEventFilter
	{
		public MouseOverEventFilter()
		{
			this.onMouseOver = global::momo.signals._Signal1.Signal1_Impl_._new<bool>();
		}


		public global::momo.signals.SignalBase1<bool> onMouseOver;

		public override bool FilterEvent(global::Evtero.Events.IEventListener listener, global::Evtero.Events.Event e)
		{
			global::Evtero.Events.HoverEvent hover = e as global::Evtero.Events.HoverEvent;
			if (( hover != null ))
			{
				this.onMouseOver.emit(hover.Hover);
			}

			return false;
		}

	}
}
