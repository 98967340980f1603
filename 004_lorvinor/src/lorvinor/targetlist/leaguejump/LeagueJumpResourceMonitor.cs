/*
 * Resource monitor for the league jump assets. It extends ResourceMonitorWithSceneCheck and
 * supplies the package path to load, the scene type used for the test, and a version suffix taken
 * from a LeagueJumpConfigWrapper. The full constructor runs the base setup through the static
 * helper and then stores the config; the EmptyObject constructor skips both. __hx_setField,
 * __hx_getField and __hx_getFields expose _config and the three overrides to reflective access,
 * deferring every other field to the base class.
 */
using System;
using haxe.lang;
using hxautofac;
namespace lorvinor.targetlist.leaguejump{
	public class LeagueJumpResourceMonitor : global::lorvinor.common.resources.ResourceMonitorWithSceneCheck, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Skips all setup: _config stays null until __hx_setField or the static helper assigns it.
		/// </summary>
		public LeagueJumpResourceMonitor(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public LeagueJumpResourceMonitor(global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.targetlist.leaguejump.LeagueJumpConfigWrapper leagueJumpConfig) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::lorvinor.targetlist.leaguejump.LeagueJumpResourceMonitor.__hx_ctor_pf_targetlist_leaguejump_LeagueJumpResourceMonitor(this, loader, uiFactory, analyticsTracker, leagueJumpConfig);
		}
		
		
		public static  void __hx_ctor_pf_targetlist_leaguejump_LeagueJumpResourceMonitor(global::lorvinor.targetlist.leaguejump.LeagueJumpResourceMonitor __hx_this, global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.targetlist.leaguejump.LeagueJumpConfigWrapper leagueJumpConfig)
		{
			// Base setup runs before _config is stored, so _config is still null while it runs.
			global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(__hx_this, loader, uiFactory, analyticsTracker);
			__hx_this._config = leagueJumpConfig;
		}
		
		
		public override   string packageToLoad()
		{
			return "Ext/GamesJumpLeagues";
		}
		
		
		public override   global::System.Type getTestSceneClass()
		{
			return typeof(global::heat.views.ext.gamesJumpLeagues.SceneTestAssetsReadyView);
		}
		
		
		public override   string versionSuffix()
		{
			// Reads the suffix from _config on each call. On an instance whose _config was never
			// set, this throws NullReferenceException.
			return this._config.leagueJumpAssetSuffix();
		}
		
		
		public  global::lorvinor.targetlist.leaguejump.LeagueJumpConfigWrapper _config;
		
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			// 910780513 is the case __hx_getField also maps to _config; any other field goes to
			// the base class.
			if (hash == 910780513) {
				this._config = ((global::lorvinor.targetlist.leaguejump.LeagueJumpConfigWrapper) (value) );
				return value;
			}
			
			return base.__hx_setField(@field, hash, value, handleProperties);
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 1561763849:
				{
					// Method names return a Closure bound to this instance rather than a value, so
					// a reflective caller gets something it can call.
					return new global::haxe.lang.Closure(this, "versionSuffix", 1561763849);
				}
				
				
				case 870822260:
				{
					return new global::haxe.lang.Closure(this, "getTestSceneClass", 870822260);
				}
				
				
				case 765791591:
				{
					return new global::haxe.lang.Closure(this, "packageToLoad", 765791591);
				}
				
				
				case 910780513:
				{
					return this._config;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// _config is listed before the base fields are appended.
			baseArr.push("_config");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
