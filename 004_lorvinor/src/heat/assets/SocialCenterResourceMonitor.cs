/*
 * Supplies the base scene-checking monitor with the social package path, its test scene type and a
 * suffix read from the project config. Unlike the league monitors, the constructor calls the base
 * setup helper inline.
 */
namespace heat.assets
{
	/// <summary>
	/// Loads the social center's package ("Ext/Social"), in the version the dynamic config names
	/// ("SocialCenterAssetSuffix"; none loads the unsuffixed package).
	/// </summary>
	public class SocialCenterResourceMonitor : global::lorvinor.common.resources.ResourceMonitorWithSceneCheck, global::hxautofac.IInjectable
	{
		public SocialCenterResourceMonitor(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public SocialCenterResourceMonitor(global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.dynamicconfig.IProjectConfig config, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// The base helper sets up the loader, UI factory and tracker, and the config is stored
			// after it.
			global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(this, loader, uiFactory, analyticsTracker);
			this._config = config;
		}

		public global::lorvinor.dynamicconfig.IProjectConfig _config;

		public override global::System.Type getTestSceneClass()
		{
			return typeof(global::heat.views.ext.social.SceneTestAssetsReadyView);
		}

		public override string packageToLoad()
		{
			return "Ext/Social";
		}

		public override string versionSuffix()
		{
			// Asked from the project config on every call; _config is null after the EmptyObject
			// constructor.
			return this._config.socialCenterAssetSuffix();
		}
	}
}
