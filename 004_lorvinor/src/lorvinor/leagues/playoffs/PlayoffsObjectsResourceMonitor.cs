/*
 * Resource monitor for one fixed asset package, "Ext/Playoffs/Objects". It adds only the package
 * path, a version suffix read from PlayoffsConfig on each call, and the scene class used for its
 * check; all loading behaviour comes from ResourceMonitorWithSceneCheck. The real constructor
 * delegates to a static init method, which first runs the base init and then stores the config.
 */
namespace lorvinor.leagues.playoffs
{
	/// <summary>
	/// Loads the asset package of the playoffs objects (trophies and lightnings of the players in the
	/// lobby and at the table), with the version suffix from PlayoffsConfig.
	/// </summary>
	public class PlayoffsObjectsResourceMonitor : global::lorvinor.common.resources.ResourceMonitorWithSceneCheck, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Leaves every field unset, including _config; versionSuffix needs the static init method
		/// to have been run first.
		/// </summary>
		public PlayoffsObjectsResourceMonitor(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public PlayoffsObjectsResourceMonitor(global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig playoffsConfig) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.leagues.playoffs.PlayoffsObjectsResourceMonitor.__hx_ctor_pf_leagues_playoffs_PlayoffsObjectsResourceMonitor(this, loader, uiFactory, analyticsTracker, playoffsConfig);
		}
		
		
		public static void __hx_ctor_pf_leagues_playoffs_PlayoffsObjectsResourceMonitor(global::lorvinor.leagues.playoffs.PlayoffsObjectsResourceMonitor __hx_this, global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig playoffsConfig)
		{
			// The base init runs before _config is assigned.
			global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(__hx_this, loader, uiFactory, analyticsTracker);
			__hx_this._config = playoffsConfig;
		}
		
		
		public global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig _config;
		
		public override string packageToLoad()
		{
			return "Ext/Playoffs/Objects";
		}
		
		
		public override string versionSuffix()
		{
			// The suffix is read from the config on each call rather than cached, so it reflects
			// the raw config at the moment of asking.
			return this._config.get_objectsPackageVersionSuffix();
		}
		
		
		public override global::System.Type getTestSceneClass()
		{
			// Scene type handed to the base class for its scene check of this package.
			return typeof(global::heat.views.ext.playoffs.objects.SceneTestAssetsReadyView);
		}
		
		
	}
}
