namespace momo.system
{
	/// <summary>
	/// Listens for the named events (ParamEvent) that pass the node it is on: onParamEvent gets each
	/// name, and the listeners added for a name are called, once-listeners only the first time.
	/// The events go on their way.
	/// </summary>
	public class ParamEventFilter : global::Evtero.Events.Filters.AbstractEventFilter
	{
		public ParamEventFilter()
		{
			this.onParamEvent = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			this._listeners = new global::haxe.ds.StringMap<object>();
		}


		public global::momo.signals.SignalBase1<object> onParamEvent;

		/// <summary>
		/// A SignalBase0 for each event name.
		/// </summary>
		public global::haxe.ds.StringMap<object> _listeners;

		public virtual void addEventListener(string eventName, global::haxe.lang.Function listener)
		{
			this.listenersOf(eventName).add(listener);
		}


		public virtual void addOnceEventListener(string eventName, global::haxe.lang.Function listener)
		{
			this.listenersOf(eventName).addOnce(listener);
		}


		public virtual void removeEventListener(string eventName, global::haxe.lang.Function listener)
		{
			this.listenersOf(eventName).remove(listener);
		}


		public virtual void removeAllEventListeners()
		{
			this._listeners = new global::haxe.ds.StringMap<object>();
		}


		public virtual global::momo.signals.SignalBase0 listenersOf(string eventName)
		{
			global::momo.signals.SignalBase0 signal = ((global::momo.signals.SignalBase0) (this._listeners.@get(eventName).@value) );
			if (( signal == null ))
			{
				signal = global::momo.signals._Signal0.Signal0_Impl_._new();
				this._listeners.@set(eventName, signal);
			}

			return signal;
		}


		public override bool FilterEvent(global::Evtero.Events.IEventListener listener, global::Evtero.Events.Event e)
		{
			string eventName = e.Name;
			if (( eventName != null ))
			{
				this.onParamEvent.emit(eventName);
				if (this._listeners.exists(eventName))
				{
					this.listenersOf(eventName).emit();
				}

			}

			return false;
		}

	}
}
