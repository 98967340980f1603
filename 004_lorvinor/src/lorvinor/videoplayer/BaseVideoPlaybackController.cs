namespace lorvinor.videoplayer
{
	/// <summary>
	/// Base of the controllers that play a feature's video; each names the video's links in
	/// getVideoPaths. Once built it plays the mobile link, opened outside the game.
	/// </summary>
	public abstract class BaseVideoPlaybackController : global::sydenor.common.controllers.infra.ControllerBase
	{
		public BaseVideoPlaybackController(global::britevex.shared.IControllerFactory controllerFactory, global::lorvinor.controllers.openurl.IOpenUrlLogic openUrlLogic)
		{
			this._controllerFactory = controllerFactory;
			this._openUrlLogic = openUrlLogic;
		}


		public global::britevex.shared.IControllerFactory _controllerFactory;

		public global::lorvinor.controllers.openurl.IOpenUrlLogic _openUrlLogic;

		public abstract global::lorvinor.videoplayer.VideoToPlay getVideoPaths();

		public override void onInitialize()
		{
			this._openUrlLogic.openUrl(this.getVideoPaths().mobileUrl);
		}

	}
}
