/*
 * Builds the authentication request message that AuthCommunicator sends. It extends
 * CalnenorPokerRequestFactory and passes the credentials storage, application manifest and user
 * data provider up to that base class. It keeps the URI provider for itself, to look up the
 * authentication endpoint. createAuthRequest is a single call to the inherited createGetRequest,
 * so how the DTO ends up in the request is decided there.
 */
namespace lorvinor.authentication.communicators {
	public class AuthRequestFactory : global::lorvinor.servercommunication.CalnenorPokerRequestFactory, global::hxautofac.IInjectable {
		
		/// <summary>
		/// Leaves _uriProvider null and builds the base class in the same EmptyObject form;
		/// createAuthRequest needs _uriProvider set before it can run.
		/// </summary>
		public AuthRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The base class is also built in its EmptyObject form here; the real setup of both levels
		/// runs in the static method below, in a fixed order.
		/// </summary>
		public AuthRequestFactory(global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.authentication.communicators.AuthRequestFactory.__hx_ctor_pf_authentication_communicators_AuthRequestFactory(this, credentialsStorage, appManifest, userDataProvider, uriProvider);
		}
		
		
		/// <summary>
		/// Runs the base class's static constructor first, so the inherited state from the three
		/// shared dependencies exists before _uriProvider is stored.
		/// </summary>
		public static void __hx_ctor_pf_authentication_communicators_AuthRequestFactory(global::lorvinor.authentication.communicators.AuthRequestFactory __hx_this, global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) {
			global::lorvinor.servercommunication.CalnenorPokerRequestFactory.__hx_ctor_pf_servercommunication_CalnenorPokerRequestFactory(__hx_this, credentialsStorage, appManifest, userDataProvider);
			__hx_this._uriProvider = uriProvider;
		}
		
		
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		
		public virtual global::lorvinor.servercommunication.IRequestMessage createAuthRequest(global::lorvinor.authentication.communicators.data.AuthRequestDTO dto) {
			// The URL is asked from the provider on every call, not cached. Null<bool>(false,
			// true) passes an explicit false for the first optional flag; its second argument
			// marks that a value is present. Both Null<int> options stay absent.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createGetRequest(this._uriProvider.getAuthenticationUrl(), global::lorvinor.data.constants.PFWebConstants.API_AUTHENTICATE, dto, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		/// <summary>
		/// Only _uriProvider is settable here; every other hash goes to the base class.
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
		/// Exposes createAuthRequest as a new Closure and _uriProvider as a value; unmatched hashes
		/// fall through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1822965547:
				{
					return new global::haxe.lang.Closure(this, "createAuthRequest", 1822965547);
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
		/// Casts the single dynamic argument to AuthRequestDTO before calling createAuthRequest.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1822965547:
				{
					return this.createAuthRequest(((global::lorvinor.authentication.communicators.data.AuthRequestDTO) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Names _uriProvider first, then lets the base class add its fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_uriProvider");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
