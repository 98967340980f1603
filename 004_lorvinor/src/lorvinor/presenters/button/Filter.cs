namespace lorvinor.presenters.button
{
	/// <summary>
	/// Shows a button as pressed only once a touch has stayed on it for DELAY milliseconds, so a
	/// touch that starts a scroll of the list under it does not light it up. When the delay has
	/// passed the button is checked, its click sound plays and the callback runs; lifting or
	/// cancelling the touch unchecks it, and a move before the delay drops the press. Events are
	/// looked at and passed on, never taken.
	/// </summary>
	public class Filter : global::Evtero.Events.Filters.AbstractEventFilter
	{
		public Filter(global::Evtero.Scene.V3.Widgets.ButtonNode button, global::lorvinor.sound.GenericSoundsPresenter genericSound, global::haxe.lang.Function onTouchCallback)
		{
			this._button = button;
			this._genericSound = genericSound;
			this._onTouchCallback = onTouchCallback;
			this._waiting = false;
			this._waited = 0.0;
		}
		
		
		public static double DELAY = 150.0;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode _button;
		
		public global::lorvinor.sound.GenericSoundsPresenter _genericSound;
		
		public global::haxe.lang.Function _onTouchCallback;
		
		public bool _waiting;
		
		public double _waited;
		
		public override bool FilterEvent(global::Evtero.Events.IEventListener listener, global::Evtero.Events.Event e)
		{
			if (( e is global::Evtero.Events.TouchEvent ))
			{
				this.stopWaiting();
				this._waiting = true;
				this._waited = 0.0;
				this._button.Game.FramePulse.FramePulsate += this.onFrame;
			}
			else if (( e is global::Evtero.Events.MoveEvent ))
			{
				this.stopWaiting();
			}
			else if (( ( e is global::Evtero.Events.UpEvent ) || ( e is global::Evtero.Events.CancelTouchEvent ) ))
			{
				this.stopWaiting();
				this._button.Checked = false;
			}
			
			return false;
		}
		
		
		public virtual void onFrame(float elapsedMilliseconds)
		{
			this._waited += elapsedMilliseconds;
			if (( this._waited < global::lorvinor.presenters.button.Filter.DELAY ))
			{
				return;
			}
			
			this.stopWaiting();
			this._button.Checked = true;
			global::lorvinor.sound.ButtonSoundsComponent sounds = ( ( this._genericSound == null ) ? (null) : (this._genericSound.getSoundComponent(this._button)) );
			if (( sounds != null ))
			{
				sounds.onClicked();
			}
			
			this._onTouchCallback.__hx_invoke0_o();
		}
		
		
		public virtual void stopWaiting()
		{
			if (this._waiting)
			{
				this._waiting = false;
				this._button.Game.FramePulse.FramePulsate -= this.onFrame;
			}
			
		}
		
		
		public virtual void dispose()
		{
			this.stopWaiting();
		}
	}
}
