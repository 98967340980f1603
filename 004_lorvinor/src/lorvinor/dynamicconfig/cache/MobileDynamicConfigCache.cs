namespace lorvinor.dynamicconfig.cache{
	/// <summary>
	/// The mobile dynamic config cache; the config is read from its download and the bundled
	/// file each start (DynamicConfigWrapper), so this cache holds nothing.
	/// </summary>
	public class MobileDynamicConfigCache : global::haxe.lang.HxObject, global::lorvinor.dynamicconfig.cache.IDynamicConfigCache, global::hxautofac.IInjectable
	{
		public MobileDynamicConfigCache(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public MobileDynamicConfigCache()
		{
			global::lorvinor.dynamicconfig.cache.MobileDynamicConfigCache.__hx_ctor_lorvinor_dynamicconfig_cache_MobileDynamicConfigCache(this);
		}
		
		
		public static void __hx_ctor_lorvinor_dynamicconfig_cache_MobileDynamicConfigCache(global::lorvinor.dynamicconfig.cache.MobileDynamicConfigCache __hx_this)
		{
		}
	}
}
