namespace lorvinor.dynamicpreloader
{
	/// <summary>
	/// Decides whether the loading screen may show a downloaded background instead of its own:
	/// only when the game's configuration names a place to download remote assets from.
	/// </summary>
	public class DynamicPreloaderLogic : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public DynamicPreloaderLogic(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DynamicPreloaderLogic(global::lorvinor.dynamicconfig.IProjectConfig projectConfig)
		{
			global::lorvinor.dynamicpreloader.DynamicPreloaderLogic.__hx_ctor_pf_dynamicpreloader_DynamicPreloaderLogic(this, projectConfig);
		}
		
		
		public static void __hx_ctor_pf_dynamicpreloader_DynamicPreloaderLogic(global::lorvinor.dynamicpreloader.DynamicPreloaderLogic __hx_this, global::lorvinor.dynamicconfig.IProjectConfig projectConfig)
		{
			__hx_this._projectConfig = projectConfig;
		}
		
		
		public global::lorvinor.dynamicconfig.IProjectConfig _projectConfig;
		
		public virtual bool isCustomBackgroundAllowed()
		{
			return  ! (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(this._projectConfig.getRemoteAssetsUrl())) ;
		}
		
		
	}
}
