/*
 * Gives the base scene-checking monitor the league logos package path, its readiness test scene
 * and a version suffix from LeagueResourcesConfig, after passing the loader, UI factory and
 * tracker to the base.
 */
namespace heat.assets
{
	/// <summary>
	/// Watches loading of the "Ext/LeagueLogosDivisions" package: the league logos and wings of the
	/// popups, profiles and target list, with the version suffix from the league resources config.
	/// </summary>
	public class LeagueLogosResourceMonitor : global::lorvinor.common.resources.ResourceMonitorWithSceneCheck, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Leaves _config null, so versionSuffix has nothing to read after this constructor.
		/// </summary>
		public LeagueLogosResourceMonitor(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LeagueLogosResourceMonitor(global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::heat.leagues.LeagueResourcesConfig config, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::heat.assets.LeagueLogosResourceMonitor.__hx_ctor_heat_assets_LeagueLogosResourceMonitor(this, loader, uiFactory, config, analyticsTracker);
		}
		
		
		public static void __hx_ctor_heat_assets_LeagueLogosResourceMonitor(global::heat.assets.LeagueLogosResourceMonitor __hx_this, global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::heat.leagues.LeagueResourcesConfig config, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker)
		{
			// Base setup comes first, then the config this subclass adds.
			global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(__hx_this, loader, uiFactory, analyticsTracker);
			__hx_this._config = config;
		}
		
		
		public global::heat.leagues.LeagueResourcesConfig _config;
		
		public override string packageToLoad()
		{
			return "Ext/LeagueLogosDivisions";
		}
		
		
		public override global::System.Type getTestSceneClass()
		{
			// This scene type comes from the leagueLogosDivisions views and differs from the one
			// the general logos monitor returns.
			return typeof(global::heat.views.ext.leagueLogosDivisions.SceneTestAssetsReadyView);
		}
		
		
		public override string versionSuffix()
		{
			// leagueLogosAssetSuffix is read on each call, so config changes apply without
			// building a new monitor.
			return this._config.leagueLogosAssetSuffix();
		}
		
		
	}
}
