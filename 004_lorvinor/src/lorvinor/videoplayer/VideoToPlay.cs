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
			this.mobileUrl = mobileUrl;
			this.webUrl = webUrl;
		}

		public string mobileUrl;

		public string webUrl;
	}
}
