/*
 * Reads three bonus-service settings from the project's raw dynamic configuration: the service
 * URL, an asset suffix and a promo image base URL. Each getter allocates a one-element string
 * array and hands a callback object holding that array to tryGetString. When tryGetString reports
 * failure, the getter writes a fallback into the same slot before returning it. The raw config
 * object is fetched once in the constructor and kept, while the lookups run again on every call.
 * Only the service URL is passed through the injected URI provider before being returned.
 */
using System;
using lorvinor.dynamicconfig;
using lorvinor.servercommunication.uriprovider;
using hxautofac;
using haxe.lang;
using System.Runtime.CompilerServices;








namespace lorvinor.servercommunication.megabonusservice{
	public class MegabonusConfigWrapper : global::haxe.lang.HxObject, global::hxautofac.IInjectable{
		
		/// <summary>
		/// Sets the configuration key names and the built-in default image URL once, before any
		/// instance is used.
		/// </summary>
		static MegabonusConfigWrapper() {
			unchecked {
				#line 29 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper.MEGABONUS_SERVICE_URL = "MegabonusServiceUrl";
				#line 32 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper.MEGABONUS_ASSETS_SUFFIX = "MegabonusAssetSuffix";
				#line 34 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper.PROMO_IMAGE_URL_KEY = "megabonusImageUrl";
				#line 36 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper.DEFAULT_PROMO_IMAGE_URL = "https://banners-cdn.example/MegabonusBanners/1280x720/";
			}
		}
		
		
		/// <summary>
		/// Leaves _rawConfig and _uriProvider null; the getters would throw NullReferenceException
		/// until the static constructor function has run.
		/// </summary>
		public MegabonusConfigWrapper(global::haxe.lang.EmptyObject empty){
		}
		
		
		public MegabonusConfigWrapper(global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) {
			global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper.__hx_ctor_pf_servercommunication_megabonusservice_MegabonusConfigWrapper(this, projectConfig, uriProvider);
		}
		
		
		public static void __hx_ctor_pf_servercommunication_megabonusservice_MegabonusConfigWrapper(global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper __hx_this, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider){
			unchecked {
				#line 41 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				// getRawDynamicConfig is called only here; later getters read from this stored
				// object.
				__hx_this._rawConfig = projectConfig.getRawDynamicConfig();
				#line 42 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				__hx_this._uriProvider = uriProvider;
			}
		}
		
		
		public virtual string getPromoImageBaseUrl(){
			unchecked {
				#line 46 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				// The array acts as a box: the callback object keeps the same array and writes the
				// found value into slot 0, which this method then reads.
				string[] str = new string[1];
				#line 48 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				// When the key is missing (tryGetString returns false), the built-in default URL
				// is used rather than an empty string.
				if (!this._rawConfig.tryGetString(global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper.PROMO_IMAGE_URL_KEY, new global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper_getPromoImageBaseUrl_90__Fun(str))){
					#line 49 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
					str[0] = global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper.DEFAULT_PROMO_IMAGE_URL;
				}
				
				#line 52 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				return str[0];
			}
		}
		
		
		public virtual string megabonusAssetSuffix(){
			unchecked {
				#line 56 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				string[] str = new string[1];
				#line 58 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				if (!this._rawConfig.tryGetString(global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper.MEGABONUS_ASSETS_SUFFIX, new global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper_megabonusAssetSuffix_90__Fun(str))){
					#line 59 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
					// A missing suffix becomes an empty string rather than null.
					str[0] = "";
				}
				
				#line 61 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				return str[0];
			}
		}
		
		
		public virtual string getServiceUrl(){
			unchecked {
				#line 65 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				string[] url = new string[1];
				#line 67 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				if (!this._rawConfig.tryGetString(global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper.MEGABONUS_SERVICE_URL, new global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper_getServiceUrl_90__Fun(url))){
					#line 68 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
					// A missing service URL becomes an empty string, which is still passed through
					// convertUrl; BaseUriProvider returns it unchanged.
					url[0] = "";
				}
				
				#line 70 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
				// Conversion is left to the injected provider, so the same configured value can
				// yield different URLs depending on which IUriProvider was injected.
				return this._uriProvider.convertUrl(url[0]);
			}
		}
		
		
		/// <summary>
		/// Hashes 1210153611 and 1858720446 select _rawConfig and _uriProvider. The values are
		/// cast, so a mismatched type throws InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties){
			unchecked {
				switch (hash){
					case 1210153611:
					{
						this._rawConfig = ((global::lorvinor.dynamicconfig.IRawDynamicConfig) (@value) );
						return @value;
					}
					
					
					case 1858720446:
					{
						this._uriProvider = ((global::lorvinor.servercommunication.uriprovider.IUriProvider) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method name hashes give a Closure bound to this instance; field hashes give the stored
		/// dependency.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash){
					case 1504178800:
					{
						return new global::haxe.lang.Closure(this, "getServiceUrl", 1504178800);
					}
					
					
					case 466657268:
					{
						return new global::haxe.lang.Closure(this, "megabonusAssetSuffix", 466657268);
					}
					
					
					case 1186527164:
					{
						return new global::haxe.lang.Closure(this, "getPromoImageBaseUrl", 1186527164);
					}
					
					
					case 1858720446:
					{
						return this._uriProvider;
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
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			unchecked {
				switch (hash){
					case 1504178800:
					{
						return this.getServiceUrl();
					}
					
					
					case 466657268:
					{
						return this.megabonusAssetSuffix();
					}
					
					
					case 1186527164:
					{
						return this.getPromoImageBaseUrl();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes its two field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_uriProvider");
			baseArr.push("_rawConfig");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Configuration key under which the service URL is stored; read on every getServiceUrl
		/// call.
		/// </summary>
		public static string MEGABONUS_SERVICE_URL;
		
		public static string MEGABONUS_ASSETS_SUFFIX;
		
		public static string PROMO_IMAGE_URL_KEY;
		
		public static string DEFAULT_PROMO_IMAGE_URL;
		
		public global::lorvinor.dynamicconfig.IRawDynamicConfig _rawConfig;
		
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
	}
}
