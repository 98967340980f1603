namespace sydenor.common.ui.controls
{
	/// <summary>
	/// A node that shows the image at its url: the sheet comes from the cache when it holds the
	/// url, or else from the bytes the WebImageLoader downloads. loaded tells whether the image of
	/// the url last set arrived; a null url clears the image.
	/// </summary>
	public class WebImageSceneObject : global::Evtero.Scene.V3.ControlNode
	{
		public WebImageSceneObject(global::Evtero.Game game, global::sydenor.common.network.WebImageLoader webImageLoader, global::sydenor.common.ui.controls.IWebImageCache cache) : base(game, 0)
		{
			this._webImageLoader = webImageLoader;
			this._cache = cache;
			this._normalSpriteRenderer = new global::Evtero.Renderers.SpriteRenderer();
			this.loaded = global::momo.signals._Signal1.Signal1_Impl_._new<bool>();
		}
		
		
		public global::momo.signals.SignalBase1<bool> loaded;
		
		public global::sydenor.common.network.WebImageLoader _webImageLoader;
		
		public global::sydenor.common.ui.controls.IWebImageCache _cache;
		
		public global::Evtero.Renderers.SpriteRenderer _normalSpriteRenderer;
		
		public global::Evtero.Sprite.SpriteFrameSheet _sheet;
		
		public string _url;
		
		public virtual string get_url()
		{
			return this._url;
		}
		
		
		public virtual string set_url(string url)
		{
			this._url = url;
			this._sheet = null;
			if (string.IsNullOrEmpty(url))
			{
				return url;
			}
			
			if (( ( this._cache != null ) && this._cache.has(url) ))
			{
				this.showSheet(this._cache.@get(url));
				return url;
			}
			
			this._webImageLoader.load(url, new global::sydenor.common.ui.controls.WebImageSceneObject_set_url_53__Fun(this, url), default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>));
			return url;
		}
		
		
		/// <summary>
		/// Bytes for a url that is no longer the one set are dropped.
		/// </summary>
		public virtual void onImageBytes(string url, byte[] bytes)
		{
			if (( this.IsDisposed || ( url != this._url ) ))
			{
				return;
			}
			
			if (( bytes == null ))
			{
				this.loaded.emit(false);
				return;
			}
			
			global::Evtero.Sprite.SpriteFrameSheet sheet = new global::Evtero.Sprite.SpriteFrameSheet();
			if (( this._cache != null ))
			{
				sheet = this._cache.putAndGetActual(url, sheet, new global::System.IO.MemoryStream(bytes));
			}
			
			this.showSheet(sheet);
		}
		
		
		public virtual void showSheet(global::Evtero.Sprite.SpriteFrameSheet sheet)
		{
			this._sheet = sheet;
			this.loaded.emit(true);
		}
		
		
		public virtual global::Evtero.Renderers.SpriteRenderer get_normalSpriteRenderer()
		{
			return this._normalSpriteRenderer;
		}
		
	}
}
