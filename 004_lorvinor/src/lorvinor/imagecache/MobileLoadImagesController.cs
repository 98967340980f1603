namespace lorvinor.imagecache
{
	/// <summary>
	/// The mobile image loading controller; images load through the mobile image cache
	/// (MobileLocalImageCache) when a screen shows them.
	/// </summary>
	public class MobileLoadImagesController : global::lorvinor.imagecache.LoadImagesController
	{
		public MobileLoadImagesController() : base()
		{
		}
	}
}
