/*
 * Supplies the base scene-checking monitor with what it needs for the general league logos
 * package: a fixed package path, a test scene type and a suffix from LeagueResourcesConfig.
 */
namespace heat.assets
{
	/// <summary>
	/// Watches loading of the "Ext/LeagueLogosGeneralDivisions" package: the league logos shown in the
	/// lobby and at the table, with the version suffix from the league resources config.
	/// </summary>
	public class LeagueLogosGeneralResourceMonitor : global::lorvinor.common.resources.ResourceMonitorWithSceneCheck, global::hxautofac.IInjectable
	{
		public LeagueLogosGeneralResourceMonitor(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LeagueLogosGeneralResourceMonitor(global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::heat.leagues.LeagueResourcesConfig config, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::heat.assets.LeagueLogosGeneralResourceMonitor.__hx_ctor_heat_assets_LeagueLogosGeneralResourceMonitor(this, loader, uiFactory, config, analyticsTracker);
		}
		
		
		public static void __hx_ctor_heat_assets_LeagueLogosGeneralResourceMonitor(global::heat.assets.LeagueLogosGeneralResourceMonitor __hx_this, global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::heat.leagues.LeagueResourcesConfig config, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker)
		{
			// Runs the base setup with the loader, UI factory and tracker before storing the
			// config, in the same order as the other league monitors.
			global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(__hx_this, loader, uiFactory, analyticsTracker);
			__hx_this._config = config;
		}
		
		
		public global::heat.leagues.LeagueResourcesConfig _config;
		
		public override string packageToLoad()
		{
			// The path is fixed, and the part that varies with config is versionSuffix.
			return "Ext/LeagueLogosGeneralDivisions";
		}
		
		
		public override global::System.Type getTestSceneClass()
		{
			return typeof(global::heat.views.ext.leagueLogosGeneralDivisions.SceneTestAssetsReadyView);
		}
		
		
		public override string versionSuffix()
		{
			// Uses leagueLogosGeneralAssetSuffix rather than the suffix of the other league
			// packages. It is asked on each call and needs the _config set by the four-argument
			// constructor.
			return this._config.leagueLogosGeneralAssetSuffix();
		}
		
		
	}
}
