/*
 * Creates request messages for the lobby's two server calls: fetching the lobby as a GET and
 * claiming a bonus as a POST. Both go to the game server base URL read from _uriProvider at call
 * time. Construction runs the CalnenorPokerRequestFactory initializer first, then stores the
 * provider. The class is marked with hxautofac's IInjectable interface. Its __hx_ overrides route
 * dynamic field access and invocation by hash to the provider field and the two methods, and pass
 * anything else to the base.
 */
namespace lorvinor.servercommunication{
	public class LobbyRequestFactory : global::lorvinor.servercommunication.CalnenorPokerRequestFactory, global::hxautofac.IInjectable{
		/// <summary>
		/// Leaves _uriProvider null and skips the base setup, so both create methods throw until
		/// the field is assigned.
		/// </summary>
		public LobbyRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public LobbyRequestFactory(global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::lorvinor.servercommunication.LobbyRequestFactory.__hx_ctor_pf_servercommunication_LobbyRequestFactory(this, credentialsStorage, appManifest, userDataProvider, uriProvider);
		}
		
		
		/// <summary>
		/// Base setup comes first with the three shared dependencies; the URI provider is stored
		/// last.
		/// </summary>
		public static  void __hx_ctor_pf_servercommunication_LobbyRequestFactory(global::lorvinor.servercommunication.LobbyRequestFactory __hx_this, global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider){
			global::lorvinor.servercommunication.CalnenorPokerRequestFactory.__hx_ctor_pf_servercommunication_CalnenorPokerRequestFactory(__hx_this, credentialsStorage, appManifest, userDataProvider);
			__hx_this._uriProvider = uriProvider;
		}
		
		
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createGetLobbyRequest(global::lorvinor.data.dto.GetLobbyRequestDTO dto){
			// Default Null flag, timeout and retry arguments leave those settings to
			// createGetRequest.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createGetRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_GET_LOBBY, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createClaimBonusRequest(global::lorvinor.data.dto.ClaimBonusRequestDTO dto){
			// POST with the same defaulted options. The DTO type fixes what is sent to the
			// claim-bonus endpoint.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_CLAIM_BONUS, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			// Matches the _uriProvider hash and casts the value, so a non-null value of the wrong
			// type throws. Other hashes go to the base.
			if (( hash == 1858720446 )) {
				this._uriProvider = ((global::lorvinor.servercommunication.uriprovider.IUriProvider) (value) );
				return value;
			}
			else {
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				// The method hashes return closures bound to this instance. They must stay in step
				// with the cases in __hx_invokeField.
				case 1539376496:
				{
					return new global::haxe.lang.Closure(this, "createClaimBonusRequest", 1539376496);
				}
				
				
				case 1222574067:
				{
					return new global::haxe.lang.Closure(this, "createGetLobbyRequest", 1222574067);
				}
				
				
				case 1858720446:
				{
					// Returns the provider itself, which is null after the EmptyObject constructor
					// until it is set.
					return this._uriProvider;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs){
			// The single untyped argument is cast straight to the expected DTO type, so a
			// mismatched argument throws.
			switch (hash){
				case 1222574067:
				{
					return this.createGetLobbyRequest(((global::lorvinor.data.dto.GetLobbyRequestDTO) (dynargs[0]) ));
				}
				
				
				case 1539376496:
				{
					return this.createClaimBonusRequest(((global::lorvinor.data.dto.ClaimBonusRequestDTO) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr){
			// This class's field name is added before the base appends its own.
			baseArr.push("_uriProvider");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
