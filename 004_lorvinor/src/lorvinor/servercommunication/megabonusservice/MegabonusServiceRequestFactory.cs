/*
 * Builds the requests for the bonus service. Every create method combines the same base URL with
 * one of five endpoint names, a request DTO and an HTTP method. The base URL is read fresh from
 * the config wrapper on each call through getMegaBonusServiceApiUrl. The combined values go to the
 * inherited createApiRequestWithParameters. Only the bonus request carries its own parameters; the
 * other four send a bare TelraniaSessionRequestDTO, and only the settings request uses GET.
 * Construction runs the inherited factory setup before storing the config wrapper.
 */
using System;
using lorvinor.servercommunication.megabonusservice.data;
using hxautofac;
using lorvinor.servercommunication.@base.data;
using coma.mapper;
using haxe.lang;
using System.Runtime.CompilerServices;








namespace lorvinor.servercommunication.megabonusservice{
	public class MegabonusServiceRequestFactory : global::lorvinor.servercommunication.TelraniaRequestFactory, global::hxautofac.IInjectable{
		
		/// <summary>
		/// Endpoint names are set once here. They are public static fields, so any code that
		/// reassigns them changes every later request.
		/// </summary>
		static MegabonusServiceRequestFactory() {
			unchecked {
				#line 66 "../../../src/pf/servercommunication/megabonusservice/MegabonusServiceRequestFactory.hx"
				global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory.API_GET_BONUS = "bonus";
				#line 68 "../../../src/pf/servercommunication/megabonusservice/MegabonusServiceRequestFactory.hx"
				global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory.API_GET_ACTIVE_TIMESTAMP = "bonus/active-ts";
				#line 69 "../../../src/pf/servercommunication/megabonusservice/MegabonusServiceRequestFactory.hx"
				global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory.API_GET_SETTINGS = "settings";
				#line 71 "../../../src/pf/servercommunication/megabonusservice/MegabonusServiceRequestFactory.hx"
				global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory.API_SPIN_BONUS = "spin";
				#line 73 "../../../src/pf/servercommunication/megabonusservice/MegabonusServiceRequestFactory.hx"
				global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory.API_COLLECT_BONUS = "collect";
			}
		}
		
		
		/// <summary>
		/// Skips all setup; _megabonusConfig stays null, so every create method would throw
		/// NullReferenceException until the static constructor function has run.
		/// </summary>
		public MegabonusServiceRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public MegabonusServiceRequestFactory(global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper megabonusConfig) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory.__hx_ctor_pf_servercommunication_megabonusservice_MegabonusServiceRequestFactory(this, megabonusConfig);
		}
		
		
		public static void __hx_ctor_pf_servercommunication_megabonusservice_MegabonusServiceRequestFactory(global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory __hx_this, global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper megabonusConfig){
			unchecked {
				// The inherited TelraniaRequestFactory setup runs on the same instance first; then
				// the wrapper is stored for getMegaBonusServiceApiUrl.
				global::lorvinor.servercommunication.TelraniaRequestFactory.__hx_ctor_pf_servercommunication_TelraniaRequestFactory(__hx_this);
				#line 78 "../../../src/pf/servercommunication/megabonusservice/MegabonusServiceRequestFactory.hx"
				__hx_this._megabonusConfig = megabonusConfig;
			}
		}
		
		
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetBonusRequest(bool includeNonActiveBonuses){
			unchecked {
				#line 82 "../../../src/pf/servercommunication/megabonusservice/MegabonusServiceRequestFactory.hx"
				// includeNonActiveBonuses travels inside GetBonusRequestDto, making this the only
				// request here with a parameter of its own. It is sent as POST.
				return this.createApiRequestWithParameters(this.getMegaBonusServiceApiUrl(), global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory.API_GET_BONUS, new global::lorvinor.servercommunication.megabonusservice.data.GetBonusRequestDto(includeNonActiveBonuses), global::lorvinor.servercommunication.PFRequestMethod.POST);
			}
		}
		
		
		/// <summary>
		/// The request needs no parameters beyond the session, so it sends an empty
		/// TelraniaSessionRequestDTO for setSession to fill.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetActiveTimestampRequest(){
			unchecked {
				#line 86 "../../../src/pf/servercommunication/megabonusservice/MegabonusServiceRequestFactory.hx"
				// Sent as POST to the active-ts path, which sits under the bonus endpoint path.
				return this.createApiRequestWithParameters(this.getMegaBonusServiceApiUrl(), global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory.API_GET_ACTIVE_TIMESTAMP, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.POST);
			}
		}
		
		
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetSettingsRequest(){
			unchecked {
				#line 90 "../../../src/pf/servercommunication/megabonusservice/MegabonusServiceRequestFactory.hx"
				// The only GET request among these five; its session DTO still goes through
				// createApiRequestWithParameters like the POST ones.
				return this.createApiRequestWithParameters(this.getMegaBonusServiceApiUrl(), global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory.API_GET_SETTINGS, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
			}
		}
		
		
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createSpinRequest(){
			unchecked {
				#line 94 "../../../src/pf/servercommunication/megabonusservice/MegabonusServiceRequestFactory.hx"
				// Spin and collect share the same shape and differ only in the endpoint name.
				return this.createApiRequestWithParameters(this.getMegaBonusServiceApiUrl(), global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory.API_SPIN_BONUS, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.POST);
			}
		}
		
		
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createCollectRequest(){
			unchecked {
				#line 98 "../../../src/pf/servercommunication/megabonusservice/MegabonusServiceRequestFactory.hx"
				return this.createApiRequestWithParameters(this.getMegaBonusServiceApiUrl(), global::lorvinor.servercommunication.megabonusservice.MegabonusServiceRequestFactory.API_COLLECT_BONUS, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.POST);
			}
		}
		
		
		public virtual string getMegaBonusServiceApiUrl(){
			unchecked {
				#line 102 "../../../src/pf/servercommunication/megabonusservice/MegabonusServiceRequestFactory.hx"
				// Each call reads the configuration again, so a changed configured URL is picked
				// up by the next request. An unset key yields whatever convertUrl makes of an
				// empty string.
				return this._megabonusConfig.getServiceUrl();
			}
		}
		
		
		/// <summary>
		/// Only _megabonusConfig is settable by hash here; other names go to
		/// TelraniaRequestFactory.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties){
			unchecked {
				if (( hash == 1243784976 )) {
					this._megabonusConfig = ((global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper) (@value) );
					return @value;
				}
				else {
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method names give a Closure bound to this instance; the field name gives the wrapper
		/// itself.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash){
					case 1931499571:
					{
						return new global::haxe.lang.Closure(this, "getMegaBonusServiceApiUrl", 1931499571);
					}
					
					
					case 2072020705:
					{
						return new global::haxe.lang.Closure(this, "createCollectRequest", 2072020705);
					}
					
					
					case 27696145:
					{
						return new global::haxe.lang.Closure(this, "createSpinRequest", 27696145);
					}
					
					
					case 4445906:
					{
						return new global::haxe.lang.Closure(this, "createGetSettingsRequest", 4445906);
					}
					
					
					case 196622745:
					{
						return new global::haxe.lang.Closure(this, "createGetActiveTimestampRequest", 196622745);
					}
					
					
					case 194933898:
					{
						return new global::haxe.lang.Closure(this, "createGetBonusRequest", 194933898);
					}
					
					
					case 1243784976:
					{
						return this._megabonusConfig;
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
					case 1931499571:
					{
						return this.getMegaBonusServiceApiUrl();
					}
					
					
					case 2072020705:
					{
						return this.createCollectRequest();
					}
					
					
					case 27696145:
					{
						return this.createSpinRequest();
					}
					
					
					case 4445906:
					{
						return this.createGetSettingsRequest();
					}
					
					
					case 196622745:
					{
						return this.createGetActiveTimestampRequest();
					}
					
					
					case 194933898:
					{
						// The single dynamic argument is converted with Runtime.toBool before the
						// call.
						return this.createGetBonusRequest(global::haxe.lang.Runtime.toBool(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes its own field name before the inherited ones.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_megabonusConfig");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Path for the bonus list request; API_GET_ACTIVE_TIMESTAMP below extends this same path.
		/// </summary>
		public static string API_GET_BONUS;
		
		public static string API_GET_ACTIVE_TIMESTAMP;
		
		public static string API_GET_SETTINGS;
		
		public static string API_SPIN_BONUS;
		
		public static string API_COLLECT_BONUS;
		
		/// <summary>
		/// Set by the constructor function; source of the base URL for every request.
		/// </summary>
		public global::lorvinor.servercommunication.megabonusservice.MegabonusConfigWrapper _megabonusConfig;
	}
}
