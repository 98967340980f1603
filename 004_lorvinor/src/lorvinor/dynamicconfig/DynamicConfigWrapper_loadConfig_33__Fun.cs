namespace lorvinor.dynamicconfig
{
	/// <summary>
	/// The rest of loadConfig once the config is chosen: its dynamic config is downloaded from the
	/// config's url, and onLoadComplete merges it over the embedded one. The task loadConfig
	/// returns is the one onLoadComplete completes (_loadTcs), so it ends once the config is in,
	/// whether the download worked or not.
	/// </summary>
	public class DynamicConfigWrapper_loadConfig_33__Fun : global::haxe.lang.Function
	{
		public DynamicConfigWrapper_loadConfig_33__Fun(global::lorvinor.dynamicconfig.DynamicConfigWrapper _gthis, global::haxe.lang.Function reject, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function resolve) : base(1, 0)
		{
			this._gthis = _gthis;
			this.reject = reject;
			this.tcs = tcs;
			this.resolve = resolve;
		}
		
		
		public global::lorvinor.dynamicconfig.DynamicConfigWrapper _gthis;
		
		public global::haxe.lang.Function reject;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function resolve;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.config.ConfigDto> task = ((global::hxasync.Task<global::lorvinor.config.ConfigDto>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.reject.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.config.ConfigDto config = task.get_result().@value;
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("Load config ", config.url), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadConfig", "pf.dynamicconfig.DynamicConfigWrapper", "DynamicConfigWrapper.hx"}, new int[]{1981972957}, new double[]{140}));
			this._gthis._loadTcs = this.tcs;
			global::evtero.platform.mobile.loaders.BytesLoader loader = new global::evtero.platform.mobile.loaders.BytesLoader(config.url);
			loader.completed.addOnce(new global::lorvinor.dynamicconfig.DynamicConfigWrapper_loadConfig_43__Fun(this._gthis, loader));
			loader.load();
			return null;
		}
		
		
	}
}
