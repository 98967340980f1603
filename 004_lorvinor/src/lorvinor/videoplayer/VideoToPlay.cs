namespace lorvinor.videoplayer
{
	/// <summary>
	/// A video to play, with its link for mobile devices and its link for the web.
	/// </summary>
	public class VideoToPlay : global::haxe.lang.HxObject
	{
		public VideoToPlay(global::haxe.lang.EmptyObject empty)
		{
		}

		public VideoToPlay(string mobileUrl, string webUrl)
		{
			global::lorvinor.videoplayer.VideoToPlay.__hx_ctor_lorvinor_videoplayer_VideoToPlay(this, mobileUrl, webUrl);
		}


		public static void __hx_ctor_lorvinor_videoplayer_VideoToPlay(global::lorvinor.videoplayer.VideoToPlay __hx_this, string mobileUrl, string webUrl)
		{
			__hx_this.mobileUrl = mobileUrl;
			__hx_this.webUrl = webUrl;
		}

		public string mobileUrl;

		public string webUrl;
	}
}
