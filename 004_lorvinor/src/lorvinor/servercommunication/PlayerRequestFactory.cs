/*
 * Creates request messages for player data calls: profile and settings reads, guest avatar lists,
 * profile updates, reward and special-action claims, popup consumption and setting changes. Reads
 * go through the inherited createGetRequest and writes through createPostRequest. Each call passes
 * the game server base URL from _uriProvider, an endpoint constant and the caller's DTO, and none
 * of them passes a flag, timeout or retry value. The constructor runs the base
 * CalnenorPokerRequestFactory initializer before storing the provider. The __hx_ overrides let the
 * Haxe runtime set and read _uriProvider and call all eight create methods by hash.
 */
namespace lorvinor.servercommunication{
	public class PlayerRequestFactory : global::lorvinor.servercommunication.CalnenorPokerRequestFactory{
		/// <summary>
		/// Runs no setup, so _uriProvider stays null and every create method throws on the
		/// getGameServerBaseUrl call until the field is set.
		/// </summary>
		public PlayerRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public PlayerRequestFactory(global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY){
			// All four dependencies go through the static initializer instead of being assigned
			// here, which keeps base setup and field assignment in one ordered place.
			global::lorvinor.servercommunication.PlayerRequestFactory.__hx_ctor_pf_servercommunication_PlayerRequestFactory(this, credentialsStorage, appManifest, userDataProvider, uriProvider);
		}
		
		
		public static  void __hx_ctor_pf_servercommunication_PlayerRequestFactory(global::lorvinor.servercommunication.PlayerRequestFactory __hx_this, global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider){
			// The base initializer receives the credentials storage, manifest and user data
			// provider. This class keeps only the URI provider itself.
			global::lorvinor.servercommunication.CalnenorPokerRequestFactory.__hx_ctor_pf_servercommunication_CalnenorPokerRequestFactory(__hx_this, credentialsStorage, appManifest, userDataProvider);
			__hx_this._uriProvider = uriProvider;
		}
		
		
		/// <summary>
		/// Read on each create call and never cached, so a replaced provider takes effect on the
		/// next request.
		/// </summary>
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createGetPlayerProfileRequest(global::lorvinor.data.dto.GetPlayerProfileRequestDTO dto){
			// GET with every optional argument left as default Null.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createGetRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_GET_PLAYER_PROFILE, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createPostClaimReward(global::lorvinor.data.dto.PostClaimRewardRequestDTO dto){
			// The name has a Post prefix instead of ending in Request, but it builds a request
			// message like the others.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_CLAIM_REWARD, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createPostUpdatePopupConsumption(global::lorvinor.data.dto.UpdatePopupConsumptionRequestDTO dto){
			// POSTs the popup consumption DTO. Like every method here, it passes no timeout or
			// retry count.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_UPDATE_POPUP_CONSUMPTION, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createGetPlayerSettingsRequest(global::lorvinor.data.dto.GetPlayerSettingsRequestDTO dto){
			// Settings are read with GET here and changed with POST in
			// createSetPlayerSettingRequest.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createGetRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_GET_PLAYER_SETTINGS, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createPostClaimSpecialAction(global::lorvinor.data.dto.ClaimSpecialActionRequestDTO dto){
			// POST to the special-action claim endpoint, which is separate from the reward claim
			// above.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_CLAIM_SPECIAL_ACTION, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createSetPlayerSettingRequest(global::lorvinor.data.dto.SetPlayerSettingRequestDTO dto){
			// The endpoint is the notification-setting constant, so this setting change goes to
			// that path whatever the DTO holds.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_SET_NOTIFICATION_SETTING, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createGetAllGuestAvatarsRequest(global::lorvinor.data.dto.GetAllGuestAvatarsRequestDTO dto){
			// GET for the guest avatar list; the DTO supplies the request's data.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createGetRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_GET_ALL_GUEST_AVATARS, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual  global::lorvinor.servercommunication.IRequestMessage createPostUpdateProfile(global::lorvinor.data.dto.UpdateProfileRequestDTO dto){
			// Profile updates are POSTed, while profile reads use createGetPlayerProfileRequest.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_UPDATE_PROFILE, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			// Only the _uriProvider hash is handled here. The value is cast, so a non-null object
			// that is not an IUriProvider throws; the value is returned as given.
			if (( hash == 1858720446 )) {
				this._uriProvider = ((global::lorvinor.servercommunication.uriprovider.IUriProvider) (value) );
				return value;
			}
			else {
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			// Each method hash returns a Closure bound to this instance under the method's name.
			// The same numbers appear in __hx_invokeField, so the two must change together.
			switch (hash){
				case 1659566852:
				{
					return new global::haxe.lang.Closure(this, "createPostUpdateProfile", 1659566852);
				}
				
				
				case 905221926:
				{
					return new global::haxe.lang.Closure(this, "createGetAllGuestAvatarsRequest", 905221926);
				}
				
				
				case 1312949254:
				{
					return new global::haxe.lang.Closure(this, "createSetPlayerSettingRequest", 1312949254);
				}
				
				
				case 2084140623:
				{
					return new global::haxe.lang.Closure(this, "createPostClaimSpecialAction", 2084140623);
				}
				
				
				case 1387661553:
				{
					return new global::haxe.lang.Closure(this, "createGetPlayerSettingsRequest", 1387661553);
				}
				
				
				case 1871091476:
				{
					return new global::haxe.lang.Closure(this, "createPostUpdatePopupConsumption", 1871091476);
				}
				
				
				case 2042056687:
				{
					return new global::haxe.lang.Closure(this, "createPostClaimReward", 2042056687);
				}
				
				
				case 561006721:
				{
					return new global::haxe.lang.Closure(this, "createGetPlayerProfileRequest", 561006721);
				}
				
				
				case 1858720446:
				{
					// The field hash returns the current provider, which may be null after the
					// EmptyObject constructor.
					return this._uriProvider;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs){
			// Every case casts dynargs[0] to its method's DTO type, and a wrong type throws
			// InvalidCastException.
			switch (hash){
				case 1659566852:
				{
					return this.createPostUpdateProfile(((global::lorvinor.data.dto.UpdateProfileRequestDTO) (dynargs[0]) ));
				}
				
				
				case 561006721:
				{
					return this.createGetPlayerProfileRequest(((global::lorvinor.data.dto.GetPlayerProfileRequestDTO) (dynargs[0]) ));
				}
				
				
				case 2042056687:
				{
					return this.createPostClaimReward(((global::lorvinor.data.dto.PostClaimRewardRequestDTO) (dynargs[0]) ));
				}
				
				
				case 1871091476:
				{
					return this.createPostUpdatePopupConsumption(((global::lorvinor.data.dto.UpdatePopupConsumptionRequestDTO) (dynargs[0]) ));
				}
				
				
				case 1387661553:
				{
					return this.createGetPlayerSettingsRequest(((global::lorvinor.data.dto.GetPlayerSettingsRequestDTO) (dynargs[0]) ));
				}
				
				
				case 2084140623:
				{
					return this.createPostClaimSpecialAction(((global::lorvinor.data.dto.ClaimSpecialActionRequestDTO) (dynargs[0]) ));
				}
				
				
				case 1312949254:
				{
					return this.createSetPlayerSettingRequest(((global::lorvinor.data.dto.SetPlayerSettingRequestDTO) (dynargs[0]) ));
				}
				
				
				case 905221926:
				{
					return this.createGetAllGuestAvatarsRequest(((global::lorvinor.data.dto.GetAllGuestAvatarsRequestDTO) (dynargs[0]) ));
				}
				
				
				default:
				{
					// Unmatched hashes, including those of inherited members, are passed to the
					// base.
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr){
			// Adds this class's one field name, then lets the base append its fields.
			baseArr.push("_uriProvider");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
