namespace evtero.platform.mobile.assets
{
	/// <summary>
	/// Describes one asset to resolve into a stream: its url relative to basePath, and its type
	/// ("bytes" or "image").
	/// </summary>
	public class AssetInfo : haxe.lang.HxObject
	{
		public AssetInfo(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public AssetInfo(string url, string basePath, string type)
		{
			evtero.platform.mobile.assets.AssetInfo.__hx_ctor_evtero_platform_mobile_assets_AssetInfo(this, url, basePath, type);
		}
		
		
		public static void __hx_ctor_evtero_platform_mobile_assets_AssetInfo(evtero.platform.mobile.assets.AssetInfo __temp_me, string url, string basePath, string type)
		{
			__temp_me.url = url;
			__temp_me.basePath = basePath;
			__temp_me.type = type;
		}
		
		
		public string url;
		
		public string basePath;
		
		public string type;
		
	}
}
