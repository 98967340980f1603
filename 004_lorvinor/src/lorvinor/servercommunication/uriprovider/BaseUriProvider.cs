/*
 * Supplies the base URLs of the game server and the various services, taking almost all of them
 * straight from the injected project configuration on each call. convertUrl returns its input
 * unchanged. The authentication and client-data URLs both reuse getGameServerBaseUrl, so a
 * subclass that overrides that one method also moves the other two. Every method is virtual, so
 * subclasses can replace single URLs while inheriting the rest. The __hx_ overrides let the
 * haxe.lang dynamic runtime reach the stored config and every method by name hash.
 */
using System;
using lorvinor.dynamicconfig;
using hxautofac;
using haxe.lang;
using System.Runtime.CompilerServices;


namespace lorvinor.servercommunication.uriprovider{
	public class BaseUriProvider : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.servercommunication.uriprovider.IUriProvider{
		
		/// <summary>
		/// Leaves _projectConfig null. Subclasses such as CsUriProvider use this form and then run
		/// the static constructor function themselves.
		/// </summary>
		public BaseUriProvider(global::haxe.lang.EmptyObject empty){
		}
		
		
		public BaseUriProvider(global::lorvinor.dynamicconfig.IProjectConfig projectConfig) {
			global::lorvinor.servercommunication.uriprovider.BaseUriProvider.__hx_ctor_pf_servercommunication_uriprovider_BaseUriProvider(this, projectConfig);
		}
		
		
		/// <summary>
		/// The only setup step; every getter below depends on _projectConfig being set here.
		/// </summary>
		public static void __hx_ctor_pf_servercommunication_uriprovider_BaseUriProvider(global::lorvinor.servercommunication.uriprovider.BaseUriProvider __hx_this, global::lorvinor.dynamicconfig.IProjectConfig projectConfig){
			__hx_this._projectConfig = projectConfig;
		}
		
		
		/// <summary>
		/// Identity mapping: the URL comes back exactly as passed, including null or an empty
		/// string.
		/// </summary>
		public virtual string convertUrl(string url){
			return url;
		}
		
		
		/// <summary>
		/// Nothing is cached here; each call asks the config again.
		/// </summary>
		public virtual string getGameServerBaseUrl(){
			return this._projectConfig.baseServerUrl();
		}
		
		
		/// <summary>
		/// Same value as getGameServerBaseUrl, reached through the virtual call, so an override of
		/// that method applies here too.
		/// </summary>
		public virtual string getAuthenticationUrl(){
			return this.getGameServerBaseUrl();
		}
		
		
		/// <summary>
		/// Also resolves to the game server base URL through the same virtual call.
		/// </summary>
		public virtual string getPostClientDataUrl(){
			return this.getGameServerBaseUrl();
		}
		
		
		public virtual string getRedirectorServiceApiUrl(){
			return this._projectConfig.getRedirectorServiceUrl();
		}
		
		
		public virtual string getRingsServiceApiUrl(){
			return this._projectConfig.getRingsServiceUrl();
		}
		
		
		/// <summary>
		/// Each getter maps to exactly one config call whose name need not match, as here with
		/// getUserServiceUrl. Keep that pairing when adding or renaming a service.
		/// </summary>
		public virtual string getTelraniaUserServiceBaseUrl(){
			return this._projectConfig.getUserServiceUrl();
		}
		
		
		public virtual string getTelraniaProfileServiceBaseUrl(){
			return this._projectConfig.getProfileServiceUrl();
		}
		
		
		public virtual string getSocialServiceApiUrl(){
			return this._projectConfig.getSocialServiceUrl();
		}
		
		
		public virtual string getGiftsMultiplierServiceApiUrl(){
			return this._projectConfig.getGiftsMultiplierServiceApiUrl();
		}
		
		
		public virtual string getInviteFriendsBonusServiceApiUrl(){
			return this._projectConfig.getInviteFriendsBonusServiceApiUrl();
		}
		
		
		public virtual string getTableInviteFriendsServiceApiUrl(){
			return this._projectConfig.getTableInviteFriendsServiceApiUrl();
		}
		
		
		public virtual string getCouponServiceApiUrl(){
			return this._projectConfig.getCouponServiceUrl();
		}
		
		
		public virtual string getUserBonusesServiceApiUrl(){
			return this._projectConfig.getUserBonusesServiceApiUrl();
		}
		
		
		public virtual string getBonusServiceApiUrl(){
			return this._projectConfig.getBonusServiceUrl();
		}
		
		
		public virtual string getSegmentationServiceApiUrl(){
			return this._projectConfig.getSegmentationServiceUrl();
		}
		
		
		public virtual string getNewPaymentServiceUrl(){
			return this._projectConfig.getNewPaymentServiceUrl();
		}
		
		
		public virtual string getUtilsServiceUrl(){
			return this._projectConfig.getUtilsServiceUrl();
		}
		
		
		public virtual string getConfigBaseUrl(){
			return this._projectConfig.getConfigBaseUrl();
		}
		
		
		/// <summary>
		/// Only the _projectConfig hash is handled; the value is cast to IProjectConfig, so another
		/// type throws InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties){
			unchecked {
				if (( hash == 888075964 )) {
					this._projectConfig = ((global::lorvinor.dynamicconfig.IProjectConfig) (@value) );
					return @value;
				}
				else {
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Each method name hash gives a Closure bound to this instance; the field hash gives the
		/// stored config.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash){
					case 1717457606:
					{
						return new global::haxe.lang.Closure(this, "getConfigBaseUrl", 1717457606);
					}
					
					
					case 819325909:
					{
						return new global::haxe.lang.Closure(this, "getUtilsServiceUrl", 819325909);
					}
					
					
					case 408012822:
					{
						return new global::haxe.lang.Closure(this, "getNewPaymentServiceUrl", 408012822);
					}
					
					
					case 1942413842:
					{
						return new global::haxe.lang.Closure(this, "getSegmentationServiceApiUrl", 1942413842);
					}
					
					
					case 824827169:
					{
						return new global::haxe.lang.Closure(this, "getBonusServiceApiUrl", 824827169);
					}
					
					
					case 630402206:
					{
						return new global::haxe.lang.Closure(this, "getUserBonusesServiceApiUrl", 630402206);
					}
					
					
					case 1645714766:
					{
						return new global::haxe.lang.Closure(this, "getCouponServiceApiUrl", 1645714766);
					}
					
					
					case 783298966:
					{
						return new global::haxe.lang.Closure(this, "getTableInviteFriendsServiceApiUrl", 783298966);
					}
					
					
					case 1969835937:
					{
						return new global::haxe.lang.Closure(this, "getInviteFriendsBonusServiceApiUrl", 1969835937);
					}
					
					
					case 116259900:
					{
						return new global::haxe.lang.Closure(this, "getGiftsMultiplierServiceApiUrl", 116259900);
					}
					
					
					case 1616222759:
					{
						return new global::haxe.lang.Closure(this, "getSocialServiceApiUrl", 1616222759);
					}
					
					
					case 48174077:
					{
						return new global::haxe.lang.Closure(this, "getTelraniaProfileServiceBaseUrl", 48174077);
					}
					
					
					case 1332184617:
					{
						return new global::haxe.lang.Closure(this, "getTelraniaUserServiceBaseUrl", 1332184617);
					}
					
					
					case 535765629:
					{
						return new global::haxe.lang.Closure(this, "getRingsServiceApiUrl", 535765629);
					}
					
					
					case 515784789:
					{
						return new global::haxe.lang.Closure(this, "getRedirectorServiceApiUrl", 515784789);
					}
					
					
					case 404100708:
					{
						return new global::haxe.lang.Closure(this, "getPostClientDataUrl", 404100708);
					}
					
					
					case 887849825:
					{
						return new global::haxe.lang.Closure(this, "getAuthenticationUrl", 887849825);
					}
					
					
					case 1318398611:
					{
						return new global::haxe.lang.Closure(this, "getGameServerBaseUrl", 1318398611);
					}
					
					
					case 1689378620:
					{
						return new global::haxe.lang.Closure(this, "convertUrl", 1689378620);
					}
					
					
					case 888075964:
					{
						return this._projectConfig;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Each method hash runs the matching getter on this instance; unknown hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			unchecked {
				switch (hash){
					case 1717457606:
					{
						return this.getConfigBaseUrl();
					}
					
					
					case 819325909:
					{
						return this.getUtilsServiceUrl();
					}
					
					
					case 408012822:
					{
						return this.getNewPaymentServiceUrl();
					}
					
					
					case 1942413842:
					{
						return this.getSegmentationServiceApiUrl();
					}
					
					
					case 824827169:
					{
						return this.getBonusServiceApiUrl();
					}
					
					
					case 630402206:
					{
						return this.getUserBonusesServiceApiUrl();
					}
					
					
					case 1645714766:
					{
						return this.getCouponServiceApiUrl();
					}
					
					
					case 783298966:
					{
						return this.getTableInviteFriendsServiceApiUrl();
					}
					
					
					case 1969835937:
					{
						return this.getInviteFriendsBonusServiceApiUrl();
					}
					
					
					case 116259900:
					{
						return this.getGiftsMultiplierServiceApiUrl();
					}
					
					
					case 1616222759:
					{
						return this.getSocialServiceApiUrl();
					}
					
					
					case 48174077:
					{
						return this.getTelraniaProfileServiceBaseUrl();
					}
					
					
					case 1332184617:
					{
						return this.getTelraniaUserServiceBaseUrl();
					}
					
					
					case 535765629:
					{
						return this.getRingsServiceApiUrl();
					}
					
					
					case 515784789:
					{
						return this.getRedirectorServiceApiUrl();
					}
					
					
					case 404100708:
					{
						return this.getPostClientDataUrl();
					}
					
					
					case 887849825:
					{
						return this.getAuthenticationUrl();
					}
					
					
					case 1318398611:
					{
						return this.getGameServerBaseUrl();
					}
					
					
					case 1689378620:
					{
						// convertUrl is the only method here that takes an argument; dynargs[0] is
						// turned into a string with Runtime.toString first.
						return this.convertUrl(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds its one field name before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_projectConfig");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Injected project configuration that every URL getter except convertUrl reads from.
		/// </summary>
		public global::lorvinor.dynamicconfig.IProjectConfig _projectConfig;
		
	}
}
