namespace lorvinor.presenters
{
	/// <summary>
	/// The lobby list's scroll behaviour: it bounces like the engine's and keeps the offsets of the
	/// rooms, the positions a scroll comes to rest at, on the list's frame pulse.
	/// </summary>
	public class RoomListScrollBehaviour : global::Evtero.Scene.BounceableScrollBehavior
	{
		public RoomListScrollBehaviour(global::Evtero.IFramePulse framePulse, global::Array<double> roomOffsets) : base(framePulse)
		{
			this._framePulse = framePulse;
			this._roomOffsets = roomOffsets;
		}


		public global::Evtero.IFramePulse _framePulse;

		public global::Array<double> _roomOffsets;

		/// <summary>
		/// Stops a scroll under way and lets the offsets and the pulse go.
		/// </summary>
		public virtual void dispose()
		{
			this.Cancel();
			this._roomOffsets = null;
			this._framePulse = null;
		}

	}
}
