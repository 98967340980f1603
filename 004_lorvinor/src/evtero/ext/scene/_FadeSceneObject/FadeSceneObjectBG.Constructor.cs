namespace evtero.ext.scene._FadeSceneObject
{
	public partial class FadeSceneObjectBG
	{
		/// <summary>
		/// The dimming background of a FadeSceneObject: fade is its darkness (0..1), drawn over
		/// the whole projection until a rectangle is set.
		/// </summary>
		public FadeSceneObjectBG(global::Evtero.Game game, double fade) : base(game)
		{
			this.fade = fade;
			this._renderSupport = game.RenderSupport;
		}
	}
}
