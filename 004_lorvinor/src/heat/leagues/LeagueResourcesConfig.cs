/*
 * Reads four asset-suffix strings from the project's raw dynamic config. The constructor fetches
 * the raw config once from IProjectConfig and keeps it. Each getter looks up its own key at call
 * time with an empty-string default, and the reflective members expose the getters and the stored
 * config by integer key.
 */
using System;
using haxe;
using haxe.lang;
using System.Runtime.CompilerServices;
namespace heat.leagues{
	[Serializable]
	public class LeagueResourcesConfig : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Config keys read by the getters below. They are public static and not readonly, so
		/// reassigning one changes the key every instance reads.
		/// </summary>
		public static   string LEAGUE_INFO_ASSETS_SUFFIX = "LeagueInfoAssetSuffix";
		public static   string LEAGUE_INFO_DIVISIONS_ASSETS_SUFFIX = "LeagueInfoDivisionsAssetSuffix";
		public static   string LEAGUE_LOGOS_GENERAL_ASSETS_SUFFIX = "LeagueLogosGeneralAssetSuffix";
		public static   string LEAGUE_LOGOS_ASSETS_SUFFIX = "LeagueLogosAssetSuffix";
		public    global::lorvinor.dynamicconfig.IRawDynamicConfig _rawConfig;
		public    LeagueResourcesConfig(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Injected constructor; setup happens in the static initializer below.
		/// </summary>
		public    LeagueResourcesConfig(global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::lorvinor.leagueservice.LeagueServiceConfigWrapper leagueServiceConfig) {
			global::heat.leagues.LeagueResourcesConfig.__hx_ctor_heat_leagues_LeagueResourcesConfig(this, projectConfig, leagueServiceConfig);
		}
		
		
		/// <summary>
		/// getRawDynamicConfig is called once here, and its result serves every later lookup.
		/// </summary>
		public static   void __hx_ctor_heat_leagues_LeagueResourcesConfig(global::heat.leagues.LeagueResourcesConfig __hx_this, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::lorvinor.leagueservice.LeagueServiceConfigWrapper leagueServiceConfig) {
			__hx_this._rawConfig = projectConfig.getRawDynamicConfig();
		}
		
		
		/// <summary>
		/// Looks up LEAGUE_INFO_ASSETS_SUFFIX on every call, passing an empty string as the
		/// default.
		/// </summary>
		public virtual   string leagueInfoAssetSuffix() {
			return this._rawConfig.getStringOrDefault(global::heat.leagues.LeagueResourcesConfig.LEAGUE_INFO_ASSETS_SUFFIX, "");
		}
		
		
		/// <summary>
		/// Same lookup pattern, for LEAGUE_INFO_DIVISIONS_ASSETS_SUFFIX.
		/// </summary>
		public virtual   string leagueInfoDivisionsAssetSuffix() {
			return this._rawConfig.getStringOrDefault(global::heat.leagues.LeagueResourcesConfig.LEAGUE_INFO_DIVISIONS_ASSETS_SUFFIX, "");
		}
		
		
		/// <summary>
		/// Same lookup pattern, for LEAGUE_LOGOS_GENERAL_ASSETS_SUFFIX.
		/// </summary>
		public virtual   string leagueLogosGeneralAssetSuffix() {
			return this._rawConfig.getStringOrDefault(global::heat.leagues.LeagueResourcesConfig.LEAGUE_LOGOS_GENERAL_ASSETS_SUFFIX, "");
		}
		
		
		/// <summary>
		/// Same lookup pattern, for LEAGUE_LOGOS_ASSETS_SUFFIX.
		/// </summary>
		public virtual   string leagueLogosAssetSuffix() {
			return this._rawConfig.getStringOrDefault(global::heat.leagues.LeagueResourcesConfig.LEAGUE_LOGOS_ASSETS_SUFFIX, "");
		}
		
		
		/// <summary>
		/// Reflective setter with a single key, for _rawConfig; any other key goes to the base
		/// class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			if (hash == 1210153611) {
				this._rawConfig = ((global::lorvinor.dynamicconfig.IRawDynamicConfig) (value) );
				return value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Reflective getter: the four getters come back as Closures bound to this instance, and
		/// _rawConfig comes back as its value.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1018984680:
				{
					return new global::haxe.lang.Closure(this, "leagueLogosAssetSuffix", 1018984680);
				}
				
				
				case 901971314:
				{
					return new global::haxe.lang.Closure(this, "leagueLogosGeneralAssetSuffix", 901971314);
				}
				
				
				case 803104824:
				{
					return new global::haxe.lang.Closure(this, "leagueInfoDivisionsAssetSuffix", 803104824);
				}
				
				
				case 516195364:
				{
					return new global::haxe.lang.Closure(this, "leagueInfoAssetSuffix", 516195364);
				}
				
				
				case 1210153611:
				{
					return this._rawConfig;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective call for the four getters; none of them takes arguments, so dynargs is not
		/// read.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1018984680:
				{
					return this.leagueLogosAssetSuffix();
				}
				
				
				case 901971314:
				{
					return this.leagueLogosGeneralAssetSuffix();
				}
				
				
				case 803104824:
				{
					return this.leagueInfoDivisionsAssetSuffix();
				}
				
				
				case 516195364:
				{
					return this.leagueInfoAssetSuffix();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_rawConfig");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
