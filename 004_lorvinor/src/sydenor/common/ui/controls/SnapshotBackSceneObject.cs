namespace sydenor.common.ui.controls
{
	/// <summary>
	/// A screen-sized layer that stands, behind the view put into it, for a snapshot of what the
	/// screen showed when it was made, so the scene behind a popup need not be drawn while the popup
	/// is up.
	/// </summary>
	public class SnapshotBackSceneObject : global::Evtero.Scene.V3.ControlNode
	{
		public SnapshotBackSceneObject(global::Evtero.Game game) : base(game, 0)
		{
			global::Evtero.RectangleF screenBounds = ((global::Evtero.Graphics.IDeviceContext) (((global::Evtero.Graphics.IGraphicsDevice) (global::haxe.lang.Runtime.getField(((object) (game.Platform) ), "GraphicsDevice", 1855522785, true)) ).ImmediateContext) ).ProjectionState.Description.Planes;
			this.BoundingRect = global::Evtero.RectangleF.ToRectangle(screenBounds);
		}
		
	}
}
