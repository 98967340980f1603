/*
 * Supplies the values its base ResourceMonitorWithSceneCheck asks for through overrides: a fixed
 * package path, a test scene type, and a version suffix read from dynamic config.
 */
namespace heat.rings.collectringspoints
{
	/// <summary>
	/// Loads the asset package of the ring points collect (the rings tooltip, the flying crowns and
	/// their sounds), with the version suffix from the rings config.
	/// </summary>
	public class CollectRingPointsResourceMonitor : global::lorvinor.common.resources.ResourceMonitorWithSceneCheck, global::hxautofac.IInjectable, global::heat.rings.collectringspoints.ICollectRingPointsResourceMonitor
	{
		/// <summary>
		/// This constructor leaves _config unset, so versionSuffix throws on an instance built
		/// through it.
		/// </summary>
		public CollectRingPointsResourceMonitor(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public CollectRingPointsResourceMonitor(global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.dynamicconfig.IRawDynamicConfig config, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// The loader, UI factory and analytics tracker go to the base setup; only the config
			// is kept here.
			global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(this, loader, uiFactory, analyticsTracker);
			this._config = config;
		}
		
		
		public global::lorvinor.dynamicconfig.IRawDynamicConfig _config;
		
		public override string packageToLoad()
		{
			return "Ext/Rings/CollectRingPoints";
		}
		
		
		public override global::System.Type getTestSceneClass()
		{
			return typeof(global::heat.views.ext.rings.collectRingPoints.SceneTestAssetsReadyView);
		}
		
		
		public override string versionSuffix()
		{
			// Read on every call rather than cached here, giving an empty string when the key is
			// missing.
			return this._config.getStringOrDefault("CollectRingPointsAssetSuffix", "");
		}
		
		
	}
}
