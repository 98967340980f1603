namespace evtero.ext
{
	/// <summary>
	/// Helpers on the engine's Game.
	/// </summary>
	public class GameExtensions
	{
		/// <summary>
		/// The screen area the game currently projects to, read from the platform's graphics
		/// device (which the platform exposes only by name).
		/// </summary>
		public static global::Evtero.RectangleF getCurrentProjection(global::Evtero.Game game)
		{
			global::Evtero.Graphics.IGraphicsDevice device = ((global::Evtero.Graphics.IGraphicsDevice) (global::haxe.lang.Runtime.getField(((object) (game.Platform) ), "GraphicsDevice", 1855522785, true)) );
			return device.ImmediateContext.ProjectionState.Description.Planes;
		}
	}
}
