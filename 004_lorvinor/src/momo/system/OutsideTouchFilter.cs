namespace momo.system
{
	/// <summary>
	/// Reports a touch that goes down outside all of the given nodes (and the nodes under them);
	/// the touch goes on its way.
	/// </summary>
	public class OutsideTouchFilter : global::Evtero.Events.Filters.AbstractEventFilter
	{
		public OutsideTouchFilter(global::Array<object> nodes)
		{
			this._nodes = nodes;
			this.onClickOutside = global::momo.signals._Signal0.Signal0_Impl_._new();
		}


		public global::Array<object> _nodes;

		public global::momo.signals.SignalBase0 onClickOutside;

		public override bool FilterEvent(global::Evtero.Events.IEventListener listener, global::Evtero.Events.Event e)
		{
			if (( ( e is global::Evtero.Events.TouchEvent ) && !(this.isInside(listener as global::Evtero.Scene.V3.AbstractNode)) ))
			{
				this.onClickOutside.emit();
			}

			return false;
		}


		public virtual bool isInside(global::Evtero.Scene.V3.AbstractNode target)
		{
			for (global::Evtero.Scene.V3.AbstractNode node = target; node != null; node = node.Parent)
			{
				if (( this._nodes.indexOf(node, default(global::haxe.lang.Null<int>)) >= 0 ))
				{
					return true;
				}

			}

			return false;
		}

	}
}
