/*
 * Points a scene-checking resource monitor at the "Ext/PrizesOnPlaces" package, names the test
 * scene that confirms its assets are ready, and reads the version suffix from dynamic config. The
 * injection constructor hands the loader, UI factory and analytics tracker to the base setup and
 * keeps only the config. The last three overrides expose the config field and the three methods to
 * hash-keyed field access, and pass any other hash to the base class.
 */
using System;
using hxautofac;
using heat.views.ext.prizesOnPlaces;
using lorvinor.common.resources;
using lorvinor.controllers.analytics;
using lorvinor.dynamicconfig;
using britevex.shared;
using haxe.lang;
namespace heat.lobby.league{
	public class PrizesOnPlacesResourceMonitor : ResourceMonitorWithSceneCheck, IInjectable {
		
		/// <summary>
		/// Neither base setup nor config assignment runs here, so _config stays null until it is
		/// set through __hx_setField; versionSuffix needs it first.
		/// </summary>
		public PrizesOnPlacesResourceMonitor(EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY){
		}
		
		public PrizesOnPlacesResourceMonitor(IPrioritizedResourceLoader loader, UIFactory uiFactory, IRawDynamicConfig config, IAnalyticsTracker analyticsTracker) : base(haxe.lang.EmptyObject.EMPTY){
			global::heat.lobby.league.PrizesOnPlacesResourceMonitor.__hx_ctor_heat_lobby_league_PrizesOnPlacesResourceMonitor(this, loader, uiFactory, config, analyticsTracker);
		}
		
		public static void __hx_ctor_heat_lobby_league_PrizesOnPlacesResourceMonitor(global::heat.lobby.league.PrizesOnPlacesResourceMonitor __hx_this, IPrioritizedResourceLoader loader, UIFactory uiFactory, IRawDynamicConfig config, IAnalyticsTracker analyticsTracker){
			// Base setup runs before the config is stored.
			global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(__hx_this, loader, uiFactory, analyticsTracker);
			__hx_this._config = config;
		}
		
		
		public static string DEFAULT_VERISON_SUFFIX;
		
		public IRawDynamicConfig _config;
		
		static PrizesOnPlacesResourceMonitor(){
			global::heat.lobby.league.PrizesOnPlacesResourceMonitor.DEFAULT_VERISON_SUFFIX = "";
		}
		
		
		public override global::System.Type getTestSceneClass(){
			return typeof(global::heat.views.ext.prizesOnPlaces.SceneTestAssetsReadyView);
		}
		
		
		public override string packageToLoad(){
			return "Ext/PrizesOnPlaces";
		}
		
		
		/// <summary>
		/// The config is queried on every call, so a changed value applies on the next call;
		/// DEFAULT_VERISON_SUFFIX is the default value passed in.
		/// </summary>
		public override string versionSuffix(){
			return ((string) (this._config.getStringOrDefault("PrizesOnPlacesAssetSuffix", global::heat.lobby.league.PrizesOnPlacesResourceMonitor.DEFAULT_VERISON_SUFFIX)) );
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			// Only the hash is compared, never the field name.
			if (( hash == 910780513 )) {
				this._config = ((IRawDynamicConfig) (value) );
				return value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			// Method hashes return a Closure bound to this instance, so a later call reaches these
			// overrides.
			switch (hash){
				case 1561763849:
				{
					return new global::haxe.lang.Closure(this, "versionSuffix", ((int) (1561763849) ));
				}
				
				
				case 765791591:
				{
					return new global::haxe.lang.Closure(this, "packageToLoad", ((int) (765791591) ));
				}
				
				
				case 870822260:
				{
					return new global::haxe.lang.Closure(this, "getTestSceneClass", ((int) (870822260) ));
				}
				
				
				case 910780513:
				{
					return this._config;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr){
			// This class's field is listed ahead of the base class's fields.
			baseArr.push("_config");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
