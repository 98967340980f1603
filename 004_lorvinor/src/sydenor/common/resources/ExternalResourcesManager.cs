namespace sydenor.common.resources
{
	/// <summary>
	/// Starts loading the resources the game takes from the remote assets once the start is under
	/// way: the table backgrounds for the screen's shape, the social center's and the lobby's promotion button. Their monitors tell when they are in.
	/// </summary>
	public class ExternalResourcesManager : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public ExternalResourcesManager(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ExternalResourcesManager(global::lorvinor.assets.BackgroundsResourceMonitor backgroundsResourceMonitor, global::heat.assets.SocialCenterResourceMonitor socialCenterResourceMonitor, global::heat.lobby.promotions.PromotionButtonResourceMonitor promotionButtonResourceMonitor)
		{
			global::sydenor.common.resources.ExternalResourcesManager.__hx_ctor_sf_common_resources_ExternalResourcesManager(this, backgroundsResourceMonitor, socialCenterResourceMonitor, promotionButtonResourceMonitor);
		}
		
		
		public static void __hx_ctor_sf_common_resources_ExternalResourcesManager(global::sydenor.common.resources.ExternalResourcesManager __hx_this, global::lorvinor.assets.BackgroundsResourceMonitor backgroundsResourceMonitor, global::heat.assets.SocialCenterResourceMonitor socialCenterResourceMonitor, global::heat.lobby.promotions.PromotionButtonResourceMonitor promotionButtonResourceMonitor)
		{
			__hx_this._backgroundsResourceMonitor = backgroundsResourceMonitor;
			__hx_this._socialCenterResourceMonitor = socialCenterResourceMonitor;
			__hx_this._promotionButtonResourceMonitor = promotionButtonResourceMonitor;
		}
		
		
		public global::lorvinor.assets.BackgroundsResourceMonitor _backgroundsResourceMonitor;
		
		public global::heat.assets.SocialCenterResourceMonitor _socialCenterResourceMonitor;
		
		public global::heat.lobby.promotions.PromotionButtonResourceMonitor _promotionButtonResourceMonitor;
		
		public virtual void loadExternalResources()
		{
			this._backgroundsResourceMonitor.loadResources();
			this._socialCenterResourceMonitor.loadResources();
			this._promotionButtonResourceMonitor.loadResources();
		}
		
		
	}
}
