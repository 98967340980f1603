/*
 * Builds request messages for two Graph API calls: reading the current user and reading that
 * user's app requests, each authorized by an access token. Both create methods start a
 * PFRequestMessageBuilder from getFacebookApiUrl plus a relative path, set a JSON UTF-8 content
 * type, attach query data holding the token and call build. The __hx_ methods let the Haxe runtime
 * reach the three public methods by name hash, either as bound closures or by direct invocation.
 */
namespace lorvinor.servercommunication{
	public class FacebookRequestFactory : global::haxe.lang.HxObject, global::hxautofac.IInjectable{
		/// <summary>
		/// Runs no setup. The parameterless constructor calls the static initializer, which is also
		/// empty.
		/// </summary>
		public FacebookRequestFactory(global::haxe.lang.EmptyObject empty){
		}
		
		
		public FacebookRequestFactory(){
			global::lorvinor.servercommunication.FacebookRequestFactory.__hx_ctor_pf_servercommunication_FacebookRequestFactory(this);
		}
		
		
		public static  void __hx_ctor_pf_servercommunication_FacebookRequestFactory(global::lorvinor.servercommunication.FacebookRequestFactory __hx_this){
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createGetMeRequest(string accessToken){
			// The builder is cast again after setContentType so that setQueryData is called on
			// PFRequestMessageBuilder. The host comes from the virtual getFacebookApiUrl on every
			// call, so an override changes both requests.
			return ((global::lorvinor.servercommunication.builders.PFRequestMessageBuilder) (new global::lorvinor.servercommunication.builders.PFRequestMessageBuilder(this.getFacebookApiUrl(), "me").setContentType(global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_JSON_UTF8) )).setQueryData(((global::lorvinor.servercommunication._PFRequestFactory.FacebookGetMeQueryData) (new global::lorvinor.servercommunication._PFRequestFactory.FacebookGetMeQueryData(accessToken)) )).build();
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createGetAppRequestsRequest(string accessToken){
			// Same as the "me" request but on the app-requests path, with query data that carries
			// a limit of 100 next to the token.
			return ((global::lorvinor.servercommunication.builders.PFRequestMessageBuilder) (new global::lorvinor.servercommunication.builders.PFRequestMessageBuilder(this.getFacebookApiUrl(), "me/apprequests").setContentType(global::lorvinor.data.constants.PFWebConstants.CONTENT_TYPE_JSON_UTF8) )).setQueryData(new global::lorvinor.servercommunication._PFRequestFactory.FacebookWithLimitQueryData(accessToken, 100)).build();
		}
		
		
		public virtual  string getFacebookApiUrl(){
			return "https://graph.facebook.com";
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			// Method hashes map to Closures bound to this instance. The same numbers appear in
			// __hx_invokeField and must change with them.
			switch (hash){
				case 930900497:
				{
					return new global::haxe.lang.Closure(this, "getFacebookApiUrl", 930900497);
				}
				
				
				case 1326693220:
				{
					return new global::haxe.lang.Closure(this, "createGetAppRequestsRequest", 1326693220);
				}
				
				
				case 2096864381:
				{
					return new global::haxe.lang.Closure(this, "createGetMeRequest", 2096864381);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs){
			switch (hash){
				case 930900497:
				{
					return this.getFacebookApiUrl();
				}
				
				
				case 1326693220:
				{
					return this.createGetAppRequestsRequest(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 2096864381:
				{
					return this.createGetMeRequest(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
	}
}
