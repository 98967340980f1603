namespace lorvinor.presenters.popup.agegate
{
	/// <summary>
	/// The age wheel's scroll behaviour: it bounces like the engine's and keeps the width of one
	/// age cell, the step a scroll comes to rest on, on the wheel's frame pulse.
	/// </summary>
	public class AgeSelectorScrollBehavior : global::Evtero.Scene.BounceableScrollBehavior
	{
		public AgeSelectorScrollBehavior(global::Evtero.IFramePulse framePulse, double itemWidth) : base(framePulse)
		{
			this._framePulse = framePulse;
			this._itemWidth = itemWidth;
		}


		public global::Evtero.IFramePulse _framePulse;

		public double _itemWidth;

		/// <summary>
		/// Stops a scroll under way and lets the pulse go.
		/// </summary>
		public virtual void dispose()
		{
			this.Cancel();
			this._framePulse = null;
		}

	}
}
