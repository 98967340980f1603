namespace lorvinor.utils
{
	/// <summary>
	/// Tells a click from a double click on a button: every click that is not the second of a pair
	/// is a click (clicked, at once); a second click within DOUBLE_CLICK_DURATION milliseconds of
	/// game time is a double click (doubleClicked).
	/// </summary>
	public class DoubleClickButtonWrapper : global::System.IDisposable
	{
		public DoubleClickButtonWrapper(global::Evtero.Scene.V3.Widgets.ButtonNode button)
		{
			this._button = button;
			this.clicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.doubleClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			button.Clicked += this.onClicked;
		}


		public static int DOUBLE_CLICK_DURATION = 300;

		public global::Evtero.Scene.V3.Widgets.ButtonNode _button;

		public global::momo.signals.SignalBase0 clicked;

		public global::momo.signals.SignalBase0 doubleClicked;

		public bool _waiting;

		public double _sinceClick;

		public virtual void onClicked()
		{
			if (this._waiting)
			{
				this.stopWaiting();
				this.doubleClicked.emit();
				return;
			}

			this._waiting = true;
			this._sinceClick = 0.0;
			this._button.Game.FramePulse.FramePulsate += this.onFrame;
			this.clicked.emit();
		}


		public virtual void onFrame(float elapsedMilliseconds)
		{
			this._sinceClick += elapsedMilliseconds;
			if (( this._sinceClick >= global::lorvinor.utils.DoubleClickButtonWrapper.DOUBLE_CLICK_DURATION ))
			{
				this.stopWaiting();
			}

		}


		public virtual void stopWaiting()
		{
			if (this._waiting)
			{
				this._waiting = false;
				this._button.Game.FramePulse.FramePulsate -= this.onFrame;
			}

		}


		public virtual void Dispose()
		{
			this.stopWaiting();
			this._button.Clicked -= this.onClicked;
		}

	}
}
