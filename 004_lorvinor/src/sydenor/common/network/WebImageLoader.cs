namespace sydenor.common.network
{
	/// <summary>
	/// Downloads web images once for the whole game: the bytes of a url that loaded are kept, a
	/// second load of a url still loading waits for the first, and every waiting callback gets the
	/// bytes (null when the download failed). A null callback only preloads.
	/// </summary>
	public class WebImageLoader : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public WebImageLoader(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public WebImageLoader()
		{
			global::sydenor.common.network.WebImageLoader.__hx_ctor_sf_common_network_WebImageLoader(this);
		}
		
		
		public static void __hx_ctor_sf_common_network_WebImageLoader(global::sydenor.common.network.WebImageLoader __hx_this)
		{
			__hx_this._loaded = new global::haxe.ds.StringMap<object>();
			__hx_this._pending = new global::haxe.ds.StringMap<object>();
		}
		
		
		public global::haxe.ds.StringMap<object> _loaded;
		
		public global::haxe.ds.StringMap<object> _pending;
		
		/// <summary>
		/// useCache false downloads the url again even when its bytes are kept; attempts is how
		/// many times a failing download is tried (1 when not given).
		/// </summary>
		public virtual void load(string url, global::haxe.lang.Function callback, global::haxe.lang.Null<bool> useCache, global::haxe.lang.Null<int> attempts)
		{
			bool fromCache = ( ! (useCache.hasValue) || useCache.@value );
			if (( fromCache && this._loaded.exists(url) ))
			{
				if (( callback != null ))
				{
					callback.__hx_invoke1_o(0.0, this._loaded.@get(url).@value);
				}
				
				return;
			}
			
			global::Array<object> waiting = ((global::Array<object>) (this._pending.@get(url).@value) );
			if (( waiting != null ))
			{
				waiting.push(callback);
				return;
			}
			
			this._pending.@set(url, new global::Array<object>(new object[]{callback}));
			global::evtero.platform.mobile.loaders.BytesLoader loader = new global::evtero.platform.mobile.loaders.BytesLoader(url);
			if (attempts.hasValue)
			{
				loader._attempts = attempts.@value;
			}
			
			loader.completed.addOnce(new global::sydenor.common.network.WebImageLoader_load_57__Fun(this, url, loader));
			loader.load();
		}
		
		
		public virtual void onLoaded(string url, global::evtero.platform.mobile.loaders.BytesLoader loader)
		{
			byte[] bytes = ( (loader.get_isSuccess()) ? (((byte[]) (loader.content) )) : (null) );
			loader.Dispose();
			if (( bytes != null ))
			{
				this._loaded.@set(url, bytes);
			}
			
			global::Array<object> waiting = ((global::Array<object>) (this._pending.@get(url).@value) );
			this._pending.@remove(url);
			if (( waiting == null ))
			{
				return;
			}
			
			int i = 0;
			while (( i < waiting.length ))
			{
				global::haxe.lang.Function callback = ((global::haxe.lang.Function) (waiting[i]) );
				i++;
				if (( callback != null ))
				{
					callback.__hx_invoke1_o(0.0, bytes);
				}
				
			}
			
		}
		
	}
}
