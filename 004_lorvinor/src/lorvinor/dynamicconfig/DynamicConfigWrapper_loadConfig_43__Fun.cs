/*
 * Handles the end of a config download. On success it replaces the loader's byte content with its
 * text, then it always passes the loader to onLoadComplete and disposes of it afterwards.
 */
namespace lorvinor.dynamicconfig
{
	/// <summary>
	/// The config download ended: the downloaded bytes are the config's UTF-8 text, which
	/// onLoadComplete parses.
	/// </summary>
	public class DynamicConfigWrapper_loadConfig_43__Fun : global::haxe.lang.Function
	{
		public DynamicConfigWrapper_loadConfig_43__Fun(global::lorvinor.dynamicconfig.DynamicConfigWrapper _gthis, global::evtero.platform.mobile.loaders.BytesLoader loader) : base(1, 0)
		{
			this._gthis = _gthis;
			this.loader = loader;
		}
		
		
		public global::lorvinor.dynamicconfig.DynamicConfigWrapper _gthis;
		
		public global::evtero.platform.mobile.loaders.BytesLoader loader;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			if (this.loader.get_isSuccess())
			{
				// On failure the content is left as it is, so onLoadComplete has to check whether
				// the load succeeded.
				this.loader.content = global::System.Text.Encoding.UTF8.GetString(((byte[]) (this.loader.content) ));
			}
			
			this._gthis.onLoadComplete(this.loader);
			this.loader.Dispose();
			return null;
		}
		
		
	}
}
