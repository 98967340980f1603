namespace lorvinor.videoplayer
{
	/// <summary>
	/// The video player: its view, with the video's place, the loader and the close and sound
	/// buttons.
	/// </summary>
	public class VideoPlayerPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public VideoPlayerPresenter(global::haxe.lang.EmptyObject empty)
		{
		}


		public VideoPlayerPresenter()
		{
			global::lorvinor.videoplayer.VideoPlayerPresenter.__hx_ctor_pf_videoplayer_VideoPlayerPresenter(this);
		}


		public static void __hx_ctor_pf_videoplayer_VideoPlayerPresenter(global::lorvinor.videoplayer.VideoPlayerPresenter __hx_this)
		{
		}


		public global::heat.views.lobby.videoPlayer.SceneVideoPlayerView view;

		public virtual global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.videoPlayer.SceneVideoPlayerView);
		}


		public virtual void initWithView(global::sydenor.common.ui.UIControl rootView)
		{
			this.view = ((global::heat.views.lobby.videoPlayer.SceneVideoPlayerView) (rootView) );
		}

	}
}
