namespace lorvinor.imagecache
{
	/// <summary>
	/// The device's image cache: the bytes of each image are kept in the platform's file cache
	/// under "imagecache_&lt;name&gt;_&lt;hash of the url&gt;", and initialize drops the oldest
	/// of them beyond the cache's size.
	/// </summary>
	public class MobileLocalImageCache : global::lorvinor.imagecache.LocalImageCache
	{
		public MobileLocalImageCache(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		public MobileLocalImageCache(global::evtero.platform.mobile.content.IFileCacheManager fileCacheManager) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.imagecache.MobileLocalImageCache.__hx_ctor_lorvinor_imagecache_MobileLocalImageCache(this, fileCacheManager);
		}
		
		
		public static void __hx_ctor_lorvinor_imagecache_MobileLocalImageCache(global::lorvinor.imagecache.MobileLocalImageCache __hx_this, global::evtero.platform.mobile.content.IFileCacheManager fileCacheManager)
		{
			global::lorvinor.imagecache.LocalImageCache.__hx_ctor_lorvinor_imagecache_LocalImageCache(__hx_this);
			__hx_this._fileCacheManager = fileCacheManager;
		}
		
		
		public global::evtero.platform.mobile.content.IFileCacheManager _fileCacheManager;
		
		public virtual string get_keyPrefix()
		{
			return "imagecache_" + this._name + "_";
		}
		
		
		public virtual string getKey(string url)
		{
			using (global::System.Security.Cryptography.SHA1 sha1 = global::System.Security.Cryptography.SHA1.Create())
			{
				return this.get_keyPrefix() + global::System.Convert.ToHexString(sha1.ComputeHash(global::System.Text.Encoding.UTF8.GetBytes(url)));
			}
		}
		
		
		/// <summary>
		/// Keeps the newest images, as many as the cache holds.
		/// </summary>
		public override void initialize()
		{
			string[] keys = this._fileCacheManager.getAllKeysSortedByDate(this.get_keyPrefix());
			int keep = this._maxSize.value;
			for (int i = 0; i < keys.Length - keep; i++)
			{
				this._fileCacheManager.delete(keys[i]);
			}
		}
		
		
		public override bool hasStored(string url)
		{
			return this._fileCacheManager.has(this.getKey(url));
		}
		
		
		public override void store(string url, global::System.IO.Stream imageStream)
		{
			long position = imageStream.CanSeek ? imageStream.Position : 0;
			this._fileCacheManager.addStream(this.getKey(url), imageStream);
			if (imageStream.CanSeek)
			{
				imageStream.Position = position;
			}
		}
		
		
	}
}
