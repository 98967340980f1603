/*
 * Builds request messages for a separate user service: pre-login, login, session token, merge info
 * and merge. Each method reads the base URL from the injected IUriProvider at call time and pairs
 * it with its own PFWebConstants path. It then delegates to a helper inherited from
 * TelraniaRequestFactory. Four of the methods hand a caller-built DTO to createPostRequest,
 * leaving every optional argument absent. createGetTokenRequest instead builds its DTO itself and
 * uses the API-request helper with an explicit POST. The only field this class adds is
 * _uriProvider, which is set once when the instance is built.
 */
namespace lorvinor.authentication.communicators {
	public class TelraniaAuthRequestFactory : global::lorvinor.servercommunication.TelraniaRequestFactory, global::hxautofac.IInjectable {
		
		/// <summary>
		/// Leaves _uriProvider null, so none of the create methods can build a URL until it is
		/// assigned.
		/// </summary>
		public TelraniaAuthRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Takes only the URI provider, unlike AuthRequestFactory; the base class is built in its
		/// EmptyObject form and then set up by the static method below.
		/// </summary>
		public TelraniaAuthRequestFactory(global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.authentication.communicators.TelraniaAuthRequestFactory.__hx_ctor_pf_authentication_communicators_TelraniaAuthRequestFactory(this, uriProvider);
		}
		
		
		/// <summary>
		/// The base class's setup runs before _uriProvider is stored, keeping the base-first order.
		/// </summary>
		public static void __hx_ctor_pf_authentication_communicators_TelraniaAuthRequestFactory(global::lorvinor.authentication.communicators.TelraniaAuthRequestFactory __hx_this, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) {
			global::lorvinor.servercommunication.TelraniaRequestFactory.__hx_ctor_pf_servercommunication_TelraniaRequestFactory(__hx_this);
			__hx_this._uriProvider = uriProvider;
		}
		
		
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		
		/// <summary>
		/// Pre-login and login share the DTO type, the base URL and the POST helper; only the path
		/// constant tells the two requests apart.
		/// </summary>
		public virtual global::lorvinor.servercommunication.IRequestMessage createPreLoginRequest(global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO dto) {
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getTelraniaUserServiceBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_PRE_LOGIN, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		/// <summary>
		/// Same call as createPreLoginRequest except for API_LOGIN; the DTO is passed through
		/// unchanged.
		/// </summary>
		public virtual global::lorvinor.servercommunication.IRequestMessage createLoginRequest(global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO dto) {
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getTelraniaUserServiceBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_LOGIN, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		/// <summary>
		/// Unlike the other methods, this builds its own session DTO from the two ids and goes
		/// through the API-request path with an explicit POST. It returns the concrete
		/// TelraniaApiRequestMessage type.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetTokenRequest(string userId, string sessionId) {
			// A new session DTO is made on every call, and both ids are copied onto it as given,
			// including null.
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO dto = new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO();
			dto.userId = ((string) (userId) );
			dto.sessionId = ((string) (sessionId) );
			// The cast is what lets the method return the concrete TelraniaApiRequestMessage; if
			// the helper returned another IRequestMessage type, the cast would throw an
			// InvalidCastException.
			return ((global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage) (this.createApiRequestWithParameters(this._uriProvider.getTelraniaUserServiceBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_GET_SESSION_TOKEN, dto, global::lorvinor.servercommunication.PFRequestMethod.POST)) );
		}
		
		
		/// <summary>
		/// Merge info and merge also share the DTO type and URL and differ only by path constant;
		/// the TelraniaMergeRequestDTO is passed through unchanged.
		/// </summary>
		public virtual global::lorvinor.servercommunication.IRequestMessage createGetMergeInfoRequest(global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO dto) {
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getTelraniaUserServiceBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_GET_MERGE_INFO, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual global::lorvinor.servercommunication.IRequestMessage createMergeRequest(global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO dto) {
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getTelraniaUserServiceBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_MERGE, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		/// <summary>
		/// Only _uriProvider is settable at this level; other hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1858720446:
				{
					this._uriProvider = ((global::lorvinor.servercommunication.uriprovider.IUriProvider) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Each of the five create methods is returned as a new Closure bound to this instance, and
		/// _uriProvider as its value; anything else is resolved by the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1936189587:
				{
					return new global::haxe.lang.Closure(this, "createMergeRequest", 1936189587);
				}
				
				
				case 968826819:
				{
					return new global::haxe.lang.Closure(this, "createGetMergeInfoRequest", 968826819);
				}
				
				
				case 488765296:
				{
					return new global::haxe.lang.Closure(this, "createGetTokenRequest", 488765296);
				}
				
				
				case 533617154:
				{
					return new global::haxe.lang.Closure(this, "createLoginRequest", 533617154);
				}
				
				
				case 1663094285:
				{
					return new global::haxe.lang.Closure(this, "createPreLoginRequest", 1663094285);
				}
				
				
				case 1858720446:
				{
					return this._uriProvider;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The DTO cases cast dynargs[0] directly. The session-token case instead converts both
		/// arguments with Runtime.toString, so non-string ids are turned into text rather than
		/// rejected.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1936189587:
				{
					return this.createMergeRequest(((global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO) (dynargs[0]) ));
				}
				
				
				case 968826819:
				{
					return this.createGetMergeInfoRequest(((global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO) (dynargs[0]) ));
				}
				
				
				case 488765296:
				{
					return this.createGetTokenRequest(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 533617154:
				{
					return this.createLoginRequest(((global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO) (dynargs[0]) ));
				}
				
				
				case 1663094285:
				{
					return this.createPreLoginRequest(((global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reports _uriProvider before the base class adds its own field names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_uriProvider");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
