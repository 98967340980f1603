/*
 * Caches SpriteFrameSheet objects keyed by url, with first-in-first-out eviction. A StringMap
 * holds the sheets and an Array holds the urls in insertion order. putAndGetActual is the only
 * place entries are added, and it evicts before it inserts. has and get read the map, and
 * doIfLacks scans the url list to see whether a given sheet object is still cached. Dispose
 * empties both collections.
 */
namespace sydenor.common.ui.controls
{
	/// <summary>
	/// Keeps the sprite sheets of web images by url, at most maxSize of them (50 when not given);
	/// when a new one would go over, the one put in first is dropped.
	/// </summary>
	public class WebImageCache : global::haxe.lang.HxObject, global::sydenor.common.ui.controls.IWebImageCache
	{
		public WebImageCache(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public WebImageCache(global::haxe.lang.Null<int> maxSize)
		{
			global::sydenor.common.ui.controls.WebImageCache.__hx_ctor_sf_common_ui_controls_WebImageCache(this, maxSize);
		}
		
		
		public static void __hx_ctor_sf_common_ui_controls_WebImageCache(global::sydenor.common.ui.controls.WebImageCache __hx_this, global::haxe.lang.Null<int> maxSize)
		{
			// For example, new WebImageCache(null) keeps up to 50 sheets.
			__hx_this._maxSize = ( (maxSize.hasValue) ? (maxSize.@value) : (50) );
			__hx_this._sheets = new global::haxe.ds.StringMap<object>();
			__hx_this._urls = new global::Array<object>();
		}
		
		
		public int _maxSize;
		
		public global::haxe.ds.StringMap<object> _sheets;
		
		/// <summary>
		/// Holds the keys of _sheets in insertion order, and both must hold the same urls: eviction
		/// takes the order from here and removes the matching entry from _sheets.
		/// </summary>
		public global::Array<object> _urls;
		
		public virtual global::Evtero.Sprite.SpriteFrameSheet @get(string url)
		{
			return ((global::Evtero.Sprite.SpriteFrameSheet) (this._sheets.@get(url).@value) );
		}
		
		
		public virtual bool has(string url)
		{
			return this._sheets.exists(url);
		}
		
		
		public virtual global::Evtero.Sprite.SpriteFrameSheet putAndGetActual(string url, global::Evtero.Sprite.SpriteFrameSheet texture, global::System.IO.Stream imageStream)
		{
			// An existing entry wins: the passed texture is not stored and the cached sheet is
			// returned, so callers must use the return value.
			if (this._sheets.exists(url))
			{
				return this.@get(url);
			}
			
			// Evicts the oldest urls until there is room for one more. With maxSize 2 and urls
			// [a,b], adding c removes a and leaves [b,c]. The length test ends the loop on an
			// empty list, so with maxSize 0 or below the cache keeps just the latest sheet.
			while (( ( this._urls.length > 0 ) && ( this._urls.length >= this._maxSize ) ))
			{
				this._sheets.@remove(global::haxe.lang.Runtime.toString(this._urls.shift().@value));
			}
			
			this._sheets.@set(url, texture);
			this._urls.push(url);
			return texture;
		}
		
		
		public virtual void doIfLacks(global::haxe.lang.Function action, global::Evtero.Sprite.SpriteFrameSheet sheet)
		{
			int i = 0;
			while (( i < this._urls.length ))
			{
				// This is a reference comparison: action runs only when no cached url maps to this
				// very sheet object. With an empty cache, action always runs.
				if (( this._sheets.@get(global::haxe.lang.Runtime.toString(this._urls[i])).@value == sheet ))
				{
					return;
				}
				
				i++;
			}
			
			action.__hx_invoke0_o();
		}
		
		
		public virtual void Dispose()
		{
			// Drops the references to every cached sheet by replacing both collections. The sheets
			// themselves are not disposed here.
			this._sheets = new global::haxe.ds.StringMap<object>();
			this._urls = new global::Array<object>();
		}
		
	}
}
