/*
 * Monitors loading of the rewarded-video popup asset package, building on the shared
 * scene-checking resource monitor. It supplies the package path, the test scene type, and a
 * version suffix read from the raw dynamic config under a fixed key, falling back to a default
 * when the config gives none. The config reference is captured once during construction, so later
 * lookups read that same object. The remaining members let the dynamic field-access layer read,
 * write and invoke these members by hashed name.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;

namespace lorvinor.advertisement.resources {
	public class AdvertisementResourceMonitor : global::lorvinor.common.resources.ResourceMonitorWithSceneCheck, global::hxautofac.IInjectable {
		
		/// <summary>
		/// This constructor only passes the empty marker up the chain and sets no fields. The real
		/// constructor below does the same and then performs initialization itself.
		/// </summary>
		public AdvertisementResourceMonitor(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public AdvertisementResourceMonitor(global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.dynamicconfig.IProjectConfig config, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(global::haxe.lang.EmptyObject.EMPTY) {
			lorvinor.advertisement.resources.AdvertisementResourceMonitor.__hx_ctor_pf_advertisement_resources_AdvertisementResourceMonitor(this, loader, uiFactory, config, analyticsTracker);
		}
		
		
		/// <summary>
		/// Base initialization runs first with the loader, UI factory and analytics tracker. Only
		/// then is the raw config stored, so nothing in the base setup may rely on `_rawConfig`.
		/// </summary>
		public static void __hx_ctor_pf_advertisement_resources_AdvertisementResourceMonitor(lorvinor.advertisement.resources.AdvertisementResourceMonitor __hx_this, global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.dynamicconfig.IProjectConfig config, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) {
			global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(__hx_this, loader, uiFactory, analyticsTracker);
			{
				__hx_this._rawConfig = config.getRawDynamicConfig();
			}
		}
		
		
		public static string ADVERTISEMENT_ASSETS_SUFFIX = "PopupRewardedVideosAssetSuffix";
		
		public static string EMPTY = "";
		
		public global::lorvinor.dynamicconfig.IRawDynamicConfig _rawConfig;
		
		public override global::System.Type getTestSceneClass() {
			return typeof(global::heat.views.ext.popupRewardedVideos.SceneTestAssetsReadyView);
		}
		
		
		public override string packageToLoad() {
			return "Ext/PopupRewardedVideos";
		}
		
		
		/// <summary>
		/// Always asks for the suffix with the EMPTY default, so a missing config key yields that
		/// default.
		/// </summary>
		public override string versionSuffix() {
			return this.getVersionSuffixOrDefault(lorvinor.advertisement.resources.AdvertisementResourceMonitor.EMPTY);
		}
		
		
		/// <summary>
		/// Returns the default unless the config callback runs. If it does run, the last string
		/// handed to it wins.
		/// </summary>
		public virtual string getVersionSuffixOrDefault(string defaultValue) {
			{
				// A one-element array acts as a mutable box that the callback object can write
				// into, since the callback holds a reference to the same array.
				string[] version = new string[]{defaultValue};
				// The result is read right after this call, so the suffix is picked up only if
				// `tryGetString` invokes the callback before returning.
				this._rawConfig.tryGetString(global::lorvinor.advertisement.resources.AdvertisementResourceMonitor.ADVERTISEMENT_ASSETS_SUFFIX, new global::lorvinor.advertisement.resources.AdvertisementResourceMonitor_getVersionSuffixOrDefault_90__Fun(version));
				return version[0];
			}
		}
		
		
		/// <summary>
		/// Reflective write: the matching hash stores into `_rawConfig` with a cast, and any other
		/// hash falls through to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			{
				switch (hash) {
					case 1210153611:
					{
						this._rawConfig = ((global::lorvinor.dynamicconfig.IRawDynamicConfig) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Reflective read: method names yield closures bound to this object, the config hash
		/// yields the field itself, and unknown hashes defer to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			{
				switch (hash) {
					case 988128715:
					{
						return new global::haxe.lang.Closure(this, "getVersionSuffixOrDefault", 988128715);
					}
					
					
					case 1561763849:
					{
						return new global::haxe.lang.Closure(this, "versionSuffix", 1561763849);
					}
					
					
					case 765791591:
					{
						return new global::haxe.lang.Closure(this, "packageToLoad", 765791591);
					}
					
					
					case 870822260:
					{
						return new global::haxe.lang.Closure(this, "getTestSceneClass", 870822260);
					}
					
					
					case 1210153611:
					{
						return this._rawConfig;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Only `getVersionSuffixOrDefault` is called directly, with its argument converted to a
		/// string. The three overridden methods go through the slower name-based call.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			{
				switch (hash) {
					case 765791591:
					case 870822260:
					case 1561763849:
					{
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 988128715:
					{
						return this.getVersionSuffixOrDefault(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Appends this class's own field name before the base class adds its fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_rawConfig");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}


namespace lorvinor.advertisement.resources {
	/// <summary>
	/// Callback object for the config lookup. It holds the shared array and overwrites its first
	/// slot with whatever value it is handed.
	/// </summary>
	public class AdvertisementResourceMonitor_getVersionSuffixOrDefault_90__Fun : global::haxe.lang.Function {
		
		public AdvertisementResourceMonitor_getVersionSuffixOrDefault_90__Fun(string[] version) : base(1, 0) {
			this.version = version;
		}
		
		
		public string[] version;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			{
				// When the dynamic argument is undefined, the value arrived in the numeric slot,
				// so that number is converted to a string instead.
				string k = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(__fn_float1) : global::haxe.lang.Runtime.toString(__fn_dyn1));
				this.version[0] = k;
				return null;
			}
		}
		
	}
}



#pragma warning restore 109
