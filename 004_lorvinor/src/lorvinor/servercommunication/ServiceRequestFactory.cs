/*
 * Builds the signed service requests through the inherited createGetRequest and createPostRequest.
 * Each call picks a base URL from the URI provider and an API path from PFWebConstants. The URL is
 * asked for on every call, not stored, so each request uses whatever the provider returns at that
 * moment. The three trailing optional arguments are always passed empty.
 */
namespace lorvinor.servercommunication {
	/// <summary>
	/// Service calls to the game server: ping, device token, launch tracking and the application
	/// status. Each is signed like every poker server request.
	/// </summary>
	public class ServiceRequestFactory : global::lorvinor.servercommunication.CalnenorPokerRequestFactory, global::hxautofac.IInjectable {
		public ServiceRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// This is the dependency constructor; the EmptyObject one skips initialization and leaves
		/// _uriProvider null.
		/// </summary>
		public ServiceRequestFactory(global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.servercommunication.ServiceRequestFactory.__hx_ctor_pf_servercommunication_ServiceRequestFactory(this, credentialsStorage, appManifest, userDataProvider, uriProvider);
		}
		
		
		public static void __hx_ctor_pf_servercommunication_ServiceRequestFactory(global::lorvinor.servercommunication.ServiceRequestFactory __hx_this, global::lorvinor.data.memprovider.ICredentialsStorage credentialsStorage, global::lorvinor.data.memprovider.IApplicationManifest appManifest, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) {
			// Base initialization runs first, so the inherited credentials, manifest and user data
			// are in place before the URI provider is stored.
			global::lorvinor.servercommunication.CalnenorPokerRequestFactory.__hx_ctor_pf_servercommunication_CalnenorPokerRequestFactory(__hx_this, credentialsStorage, appManifest, userDataProvider);
			__hx_this._uriProvider = uriProvider;
		}
		
		
		/// <summary>
		/// Must be set before any create method is called, since each of them reads it.
		/// </summary>
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		
		public virtual global::lorvinor.servercommunication.IRequestMessage createPingRequest() {
			// A GET with no data: the ping carries only its path.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createGetRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_PING, default(object), default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual global::lorvinor.servercommunication.IRequestMessage createUpdateDeviceTokenRequest(global::lorvinor.authentication.communicators.data.UpdateDeviceTokenRequestDTO dto) {
			// A POST whose body argument is the DTO.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_UPDATE_DEVICE_TOKEN, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual global::lorvinor.servercommunication.IRequestMessage createPostClientTrackingDataRequest(global::lorvinor.data.dto.PostClientTrackingRequestDTO dto) {
			// Unlike the others, this request goes to the post-client-data URL instead of the game
			// server base URL.
			return ((global::lorvinor.servercommunication.IRequestMessage) (this.createPostRequest(this._uriProvider.getPostClientDataUrl(), global::lorvinor.data.constants.PFWebConstants.API_POST_CLIENT_TRACKING_DATA_ON_LAUNCH, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
		
		public virtual global::lorvinor.servercommunication.PFRequestMessage createGetApplicationStatusRequest(global::lorvinor.data.dto.maintenance.GetApplicationStatusRequestDTO dto) {
			// The DTO goes in as the data argument of the GET, and the result is cast to
			// PFRequestMessage instead of IRequestMessage.
			return ((global::lorvinor.servercommunication.PFRequestMessage) (this.createGetRequest(this._uriProvider.getGameServerBaseUrl(), global::lorvinor.data.constants.PFWebConstants.API_GET_GAME_SERVERS_STATUS, dto, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
		}
		
	}
}
