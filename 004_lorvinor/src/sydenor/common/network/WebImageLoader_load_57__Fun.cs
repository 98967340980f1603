/*
 * A one-argument callback that captures the WebImageLoader, the requested url and its BytesLoader.
 * When invoked, it forwards them to onLoaded, ignores its own argument and returns null.
 */
namespace sydenor.common.network
{
	/// <summary>
	/// Hands a finished download to the loader.
	/// </summary>
	public class WebImageLoader_load_57__Fun : global::haxe.lang.Function
	{
		public WebImageLoader_load_57__Fun(global::sydenor.common.network.WebImageLoader _gthis, string url, global::evtero.platform.mobile.loaders.BytesLoader loader) : base(1, 0)
		{
			this._gthis = _gthis;
			this.url = url;
			this.loader = loader;
		}
		
		
		public global::sydenor.common.network.WebImageLoader _gthis;
		
		public string url;
		
		public global::evtero.platform.mobile.loaders.BytesLoader loader;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			this._gthis.onLoaded(this.url, this.loader);
			return null;
		}
		
	}
}
