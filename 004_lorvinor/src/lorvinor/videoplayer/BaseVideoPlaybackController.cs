namespace lorvinor.videoplayer
{
	/// <summary>
	/// Base of the controllers that play a feature's video; each names the video's links in
	/// getVideoPaths.
	/// </summary>
	public abstract class BaseVideoPlaybackController : global::sydenor.common.controllers.infra.ControllerBase
	{
		public BaseVideoPlaybackController(global::britevex.shared.IControllerFactory controllerFactory)
		{
			this._controllerFactory = controllerFactory;
		}


		public global::britevex.shared.IControllerFactory _controllerFactory;

		public abstract global::lorvinor.videoplayer.VideoToPlay getVideoPaths();

	}
}
