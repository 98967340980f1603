/*
 * Configures a resource monitor for the league info package. The base monitor gets the loader, UI
 * factory and analytics tracker. This class supplies the package path, the scene type used for the
 * readiness check and the version suffix.
 */
namespace heat.assets
{
	/// <summary>
	/// Watches loading of the "Ext/LeagueInfoDivisions" package: the league info popup and its pages,
	/// with the version suffix from the league resources config.
	/// </summary>
	public class LeagueInfoResourceMonitor : global::lorvinor.common.resources.ResourceMonitorWithSceneCheck, global::hxautofac.IInjectable
	{
		public LeagueInfoResourceMonitor(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LeagueInfoResourceMonitor(global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::heat.leagues.LeagueResourcesConfig config, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::heat.assets.LeagueInfoResourceMonitor.__hx_ctor_heat_assets_LeagueInfoResourceMonitor(this, loader, uiFactory, config, analyticsTracker);
		}
		
		
		public static void __hx_ctor_heat_assets_LeagueInfoResourceMonitor(global::heat.assets.LeagueInfoResourceMonitor __hx_this, global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::heat.leagues.LeagueResourcesConfig config, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker)
		{
			// Base setup runs first, then the config is stored; only this path sets _config.
			global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(__hx_this, loader, uiFactory, analyticsTracker);
			__hx_this._config = config;
		}
		
		
		public global::heat.leagues.LeagueResourcesConfig _config;
		
		public override string packageToLoad()
		{
			return "Ext/LeagueInfoDivisions";
		}
		
		
		public override global::System.Type getTestSceneClass()
		{
			// Returned as a Type, not an instance; the base decides when to use it.
			return typeof(global::heat.views.ext.leagueInfoDivisions.SceneTestAssetsReadyView);
		}
		
		
		public override string versionSuffix()
		{
			// Read from the config on every call, so a changed suffix is seen by the next call.
			// _config must be set here, and the EmptyObject constructor leaves it null.
			return this._config.leagueInfoDivisionsAssetSuffix();
		}
		
		
	}
}
