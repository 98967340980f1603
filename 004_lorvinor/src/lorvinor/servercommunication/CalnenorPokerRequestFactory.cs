/*
 * Signs requests for the inherited GET and POST builders by overriding the two header factories.
 * Plain headers carry the current RFC 1123 date and the manifest's user agent. Session headers add
 * a token and the current session id; the token is made by encrypting the date, a newline and the
 * path with the stored secret key. The three collaborators are stored by the static init body and
 * read on every header call, so they must be set before any request is built. The __hx_ field
 * methods expose the three fields and four methods to haxe reflection.
 */
using System;

namespace lorvinor.servercommunication {
	public class CalnenorPokerRequestFactory : global::lorvinor.servercommunication.BaseRequestFactory {
		
		/// <summary>
		/// The EmptyObject path leaves all three collaborator fields null until something sets
		/// them, for example __hx_setField.
		/// </summary>
		public CalnenorPokerRequestFactory(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		
		public CalnenorPokerRequestFactory(global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
				global::lorvinor.servercommunication.CalnenorPokerRequestFactory.__hx_ctor_pf_servercommunication_CalnenorPokerRequestFactory(this, credentialsStorage, appManifest, userDataProvider);
			}
		}
		
		
		/// <summary>
		/// Runs the base init body before storing the collaborators.
		/// </summary>
		public static void __hx_ctor_pf_servercommunication_CalnenorPokerRequestFactory(global::lorvinor.servercommunication.CalnenorPokerRequestFactory __hx_this, global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider) {
			unchecked {
				global::lorvinor.servercommunication.BaseRequestFactory.__hx_ctor_pf_servercommunication_BaseRequestFactory(((global::lorvinor.servercommunication.BaseRequestFactory) (__hx_this) ));
				__hx_this._credentialsStorage = credentialsStorage;
				__hx_this._applicationManifest = appManifest;
				__hx_this._userDataProvider = userDataProvider;
			}
		}
		
		
		/// <summary>
		/// Plain headers hold only the date and user agent, with no session id or token.
		/// </summary>
		public override global::lorvinor.servercommunication.RequestHeaders createHeaders() {
			unchecked {
				string dateInRfc1123 = global::lorvinor.utils.DateUtils.dateInRFC1123();
				string userAgent = this._applicationManifest.getUserAgent();
				return new global::lorvinor.servercommunication.PFRequestHeaders(dateInRfc1123, userAgent);
			}
		}
		
		
		/// <summary>
		/// The date is read once and used both inside the signed string and in the headers, so the
		/// two stay equal; reading it twice could let them differ across a second boundary.
		/// </summary>
		public override global::lorvinor.servercommunication.RequestHeaders createHeadersWithSession(string path) {
			unchecked {
				string dateInRfc1123 = global::lorvinor.utils.DateUtils.dateInRFC1123();
				string authorizationToken = this.getAuthorizationToken(path, dateInRfc1123);
				string userAgent = this._applicationManifest.getUserAgent();
				return new global::lorvinor.servercommunication.PFSessionRequestHeaders(dateInRfc1123, userAgent, authorizationToken, this.getSessionId());
			}
		}
		
		
		/// <summary>
		/// Returns the session id from UserDataProvider when it reports a session and an empty
		/// string otherwise, so session headers are still built for a user without a session.
		/// </summary>
		public virtual string getSessionId() {
			if (this._userDataProvider.get_hasSession()) {
				return this._userDataProvider.get_telraniaSession().sessionId;
			}
			
			return "";
		}
		
		
		/// <summary>
		/// Passes date + "\n" + path and the secret key from credential storage to
		/// RequestUtils.encryptString. For date D and path P the input is D, a newline, then P, so
		/// the path here must be exactly the one the base factory builds for the request.
		/// </summary>
		public virtual string getAuthorizationToken(string path, string date) {
			return global::lorvinor.servercommunication.RequestUtils.encryptString(this._credentialsStorage.getSecretkey(), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(date, "\n"), path));
		}
		
		/// <summary>
		/// These collaborators are shared by all header calls; they are public fields, so the
		/// reflection setters below can replace them.
		/// </summary>
		public lorvinor.data.memprovider.ICredentialsStorage _credentialsStorage;
		public lorvinor.data.memprovider.IApplicationManifest _applicationManifest;
		public lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		/// <summary>
		/// Sets one of the three collaborator fields by hash, casting the untyped value; other
		/// hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1138937541:
					{
						this._userDataProvider = ((global::lorvinor.data.providers.UserDataProvider) (value) );
						return value;
					}
					
					
					case 1845971488:
					{
						this._applicationManifest = ((global::lorvinor.data.memprovider.IApplicationManifest) (value) );
						return value;
					}
					
					
					case 539002878:
					{
						this._credentialsStorage = ((global::lorvinor.data.memprovider.ICredentialsStorage) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1686738038:
					{
						return new global::haxe.lang.Closure(this, "getAuthorizationToken", 1686738038);
					}
					
					
					case 1252259163:
					{
						return new global::haxe.lang.Closure(this, "getSessionId", 1252259163);
					}
					
					
					case 547139430:
					{
						return new global::haxe.lang.Closure(this, "createHeadersWithSession", 547139430);
					}
					
					
					case 1263217322:
					{
						return new global::haxe.lang.Closure(this, "createHeaders", 1263217322);
					}
					
					
					case 1138937541:
					{
						return this._userDataProvider;
					}
					
					
					case 1845971488:
					{
						return this._applicationManifest;
					}
					
					
					case 539002878:
					{
						return this._credentialsStorage;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// The two header overrides are routed through Runtime.slowCallField by field name, while
		/// the two getters are called directly.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 547139430:
					case 1263217322:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1686738038:
					{
						return this.getAuthorizationToken(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 1252259163:
					{
						return this.getSessionId();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Adds this class's three fields to the list before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("_userDataProvider");
				baseArr.push("_applicationManifest");
				baseArr.push("_credentialsStorage");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
