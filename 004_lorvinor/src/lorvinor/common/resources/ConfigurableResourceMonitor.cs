/*
 * A resource monitor whose package path, version suffix, reload flags and test scene all come from
 * an injected IResourceMonitorConfig. Each override calls the matching config getter on every call
 * and caches nothing, so a config whose answers change is seen at the next call. Construction goes
 * through the EmptyObject base constructor and then a static init. That init first runs
 * ResourceMonitorWithSceneCheck's init with the loader, UI factory and analytics tracker, then
 * stores the config. The reflection members expose config by field-name hash.
 */
using System;
using lorvinor.controllers.analytics;
using britevex.shared;

namespace lorvinor.common.resources{
	
	public class ConfigurableResourceMonitor : global::lorvinor.common.resources.ResourceMonitorWithSceneCheck, hxautofac.IInjectable {
		
		public ConfigurableResourceMonitor(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Passing EMPTY makes the base constructor skip its body, so the base init runs exactly
		/// once, from the static init below.
		/// </summary>
		public ConfigurableResourceMonitor(lorvinor.common.resources.IResourceMonitorConfig config, lorvinor.common.resources.IPrioritizedResourceLoader loader, britevex.shared.UIFactory uiFactory, lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.common.resources.ConfigurableResourceMonitor.__hx_ctor_pf_common_resources_ConfigurableResourceMonitor(this, config, loader, uiFactory, analyticsTracker);
		}
		
		
		/// <summary>
		/// The base init runs first and config is stored only after it returns. Every override
		/// below reads config, so each depends on that assignment.
		/// </summary>
		public static void __hx_ctor_pf_common_resources_ConfigurableResourceMonitor(global::lorvinor.common.resources.ConfigurableResourceMonitor __hx_this, lorvinor.common.resources.IResourceMonitorConfig config, lorvinor.common.resources.IPrioritizedResourceLoader loader, britevex.shared.UIFactory uiFactory, lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker){
			global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(__hx_this, loader, uiFactory, analyticsTracker);
			__hx_this.config = config;
		}
		
		
		/// <summary>
		/// If the config is an AbstractResourceMonitorConfig that does not override
		/// get_packagePath, this call throws.
		/// </summary>
		public override string packageToLoad(){
			return this.config.get_packagePath();
		}
		
		
		public override string versionSuffix(){
			return this.config.get_versionSuffix();
		}
		
		
		public override bool reloadOnLoadingError(){
			return this.config.get_reloadOnLoadingError();
		}
		
		
		public override bool reloadOnValidationError(){
			return this.config.get_reloadOnValidationError();
		}
		
		
		/// <summary>
		/// Can return null, for example with the abstract config's default of no test scene.
		/// </summary>
		public override lorvinor.common.resources.TestScene getTestScene(){
			return this.config.get_testScene();
		}
		
		
		/// <summary>
		/// Setting the config hash replaces the config, and every later override reads the new
		/// object. Other hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash) {
				case 1204967106:
				{
					this.config = ((lorvinor.common.resources.IResourceMonitorConfig) (((lorvinor.common.resources.IResourceMonitorConfig) (value) )) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns bound closures for the five overrides and the config object itself for the
		/// config hash. Any other hash is resolved by the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash) {
				case 1361753124:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("getTestScene"), 1361753124)) );
				}
				
				
				case 2028149463:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("reloadOnValidationError"), 2028149463)) );
				}
				
				
				case 157580452:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("reloadOnLoadingError"), 157580452)) );
				}
				
				
				case 1561763849:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("versionSuffix"), 1561763849)) );
				}
				
				
				case 765791591:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("packageToLoad"), 765791591)) );
				}
				
				
				case 1204967106:
				{
					return ((lorvinor.common.resources.IResourceMonitorConfig) (this.config) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lists config ahead of the base class's field names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("config");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Read by every override on each call, so it must be set before any of them runs.
		/// </summary>
		public lorvinor.common.resources.IResourceMonitorConfig config;
		
	}
	
	
}
