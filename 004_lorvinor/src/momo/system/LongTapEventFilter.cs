namespace momo.system
{
	/// <summary>
	/// Tells a tap from a long tap on a button: held down for LONG_TAP_DURATION milliseconds it is a
	/// long tap (onLongTap, at that moment), let go sooner it is a tap (onTap, on release). It puts
	/// itself on the button and takes the button's touches while the button is enabled.
	/// </summary>
	public class LongTapEventFilter : global::Evtero.Events.Filters.AbstractEventFilter, global::System.IDisposable
	{
		public LongTapEventFilter(global::Evtero.Scene.V3.Widgets.AbstractButtonNode button)
		{
			this._button = button;
			this.onTap = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.onLongTap = global::momo.signals._Signal0.Signal0_Impl_._new();
			button.EventFilters.Add(this);
		}


		public static int LONG_TAP_DURATION = 500;

		public global::Evtero.Scene.V3.Widgets.AbstractButtonNode _button;

		public global::momo.signals.SignalBase0 onTap;

		public global::momo.signals.SignalBase0 onLongTap;

		public bool _pressed;

		public bool _longTapped;

		public double _heldTime;

		public override bool FilterEvent(global::Evtero.Events.IEventListener listener, global::Evtero.Events.Event e)
		{
			if (( this._button.Disabled || !( e is global::Evtero.Events.AbstractTouchEvent ) ))
			{
				return false;
			}

			if (( e is global::Evtero.Events.TouchEvent ))
			{
				this.release();
				this._pressed = true;
				this._longTapped = false;
				this._heldTime = 0.0;
				this._button.Game.FramePulse.FramePulsate += this.onFrame;
			}
			else if (( ( e is global::Evtero.Events.UpEvent ) && this._pressed ))
			{
				this.release();
				if (!(this._longTapped))
				{
					this.onTap.emit();
				}

			}
			else if (( e is global::Evtero.Events.CancelTouchEvent ))
			{
				this.release();
			}

			e.Accept();
			return true;
		}


		public virtual void onFrame(float elapsedMilliseconds)
		{
			this._heldTime += elapsedMilliseconds;
			if (( !(this._longTapped) && ( this._heldTime >= global::momo.system.LongTapEventFilter.LONG_TAP_DURATION ) ))
			{
				this._longTapped = true;
				this.onLongTap.emit();
			}

		}


		public virtual void release()
		{
			if (this._pressed)
			{
				this._pressed = false;
				this._button.Game.FramePulse.FramePulsate -= this.onFrame;
			}

		}


		public virtual void Dispose()
		{
			this.release();
			this._button.EventFilters.Remove(this);
		}

	}
}
