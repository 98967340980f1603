namespace lorvinor.imagecache
{
	/// <summary>
	/// Cache of web images for a screen: the sheets of the images shown (at most maxSize, in a
	/// WebImageCache), backed by a store of their bytes that a platform may keep on the device.
	/// A url whose bytes are stored is shown from them without loading it again. This base class
	/// keeps no store; setup names the cache and sets its size, and initialize prepares the store.
	/// </summary>
	public class LocalImageCache : global::haxe.lang.HxObject, global::sydenor.common.ui.controls.IWebImageCache, global::hxautofac.IInjectable
	{
		public LocalImageCache(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public LocalImageCache()
		{
			global::lorvinor.imagecache.LocalImageCache.__hx_ctor_lorvinor_imagecache_LocalImageCache(this);
		}
		
		
		public static void __hx_ctor_lorvinor_imagecache_LocalImageCache(global::lorvinor.imagecache.LocalImageCache __hx_this)
		{
			__hx_this._name = "";
			__hx_this._maxSize = new global::haxe.lang.Null<int>(50, true);
			__hx_this._sheets = new global::sydenor.common.ui.controls.WebImageCache(__hx_this._maxSize);
		}
		
		
		public string _name;
		
		public global::haxe.lang.Null<int> _maxSize;
		
		public global::sydenor.common.ui.controls.WebImageCache _sheets;
		
		public virtual global::lorvinor.imagecache.LocalImageCache setup(string name, global::haxe.lang.Null<int> maxSize)
		{
			this._name = name;
			if (maxSize.hasValue)
			{
				this._maxSize = maxSize;
			}
			this._sheets = new global::sydenor.common.ui.controls.WebImageCache(this._maxSize);
			return this;
		}
		
		
		public virtual void initialize()
		{
		}
		
		
		public virtual global::Evtero.Sprite.SpriteFrameSheet @get(string url)
		{
			if (!this._sheets.has(url) && this.hasStored(url))
			{
				this._sheets.putAndGetActual(url, new global::Evtero.Sprite.SpriteFrameSheet(), null);
			}
			return this._sheets.@get(url);
		}
		
		
		public virtual bool has(string url)
		{
			return this._sheets.has(url) || this.hasStored(url);
		}
		
		
		/// <summary>
		/// The image's bytes go to the store unless it holds them already.
		/// </summary>
		public virtual global::Evtero.Sprite.SpriteFrameSheet putAndGetActual(string url, global::Evtero.Sprite.SpriteFrameSheet texture, global::System.IO.Stream imageStream)
		{
			if (imageStream != null && !this.hasStored(url))
			{
				this.store(url, imageStream);
			}
			return this._sheets.putAndGetActual(url, texture, imageStream);
		}
		
		
		public virtual void doIfLacks(global::haxe.lang.Function action, global::Evtero.Sprite.SpriteFrameSheet sheet)
		{
			this._sheets.doIfLacks(action, sheet);
		}
		
		
		public virtual void Dispose()
		{
			this._sheets.Dispose();
		}
		
		
		public virtual bool hasStored(string url)
		{
			return false;
		}
		
		
		public virtual void store(string url, global::System.IO.Stream imageStream)
		{
		}
		
		
	}
}
