/*
 * Builds Telrania API request messages for the profile service and runs them through
 * processApiRequest, inherited from TelraniaApiServiceCommunicator, with
 * TelraniaProfileResponseDTO as the expected response type. The request factory and URI provider
 * are injected alongside the base class's request manager, event dispatcher, user data provider
 * and session refresh service. Every call asks the URI provider for the profile service base URL
 * again. Both methods pass the caller's cancellation token through and leave the optional int and
 * state injector arguments at their defaults.
 */
namespace lorvinor.profile
{
	/// <summary>
	/// The Telrania profile service (ProfileServiceUrl), within the player's session: a player's
	/// profile by his external id (GET profile), and the player's own name and avatar (POST
	/// profile/update). Both answer a TelraniaProfileResponseDTO.
	/// </summary>
	public class ProfileServiceCommunicator : global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator, global::lorvinor.profile.IProfileServiceCommunicator, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Because these paths are static and assignable, a change to them affects every later
		/// request from every instance.
		/// </summary>
		public static string API_GET_PROFILE = "profile";
		
		public static string API_UPDATE_PROFILE = "profile/update";
		
		/// <summary>
		/// This constructor runs no setup: the fields stay null until
		/// __hx_ctor_pf_profile_ProfileServiceCommunicator is called on the instance.
		/// </summary>
		public ProfileServiceCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public ProfileServiceCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.servercommunication.TelraniaRequestFactory requestFactory, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.profile.ProfileServiceCommunicator.__hx_ctor_pf_profile_ProfileServiceCommunicator(this, requestManager, eventDispatcher, userDataProvider, refreshService, requestFactory, uriProvider);
		}
		
		
		public static void __hx_ctor_pf_profile_ProfileServiceCommunicator(global::lorvinor.profile.ProfileServiceCommunicator __hx_this, global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.servercommunication.TelraniaRequestFactory requestFactory, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider)
		{
			// Base setup comes first, so the inherited state exists before the request factory and
			// URI provider are stored.
			global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(__hx_this, requestManager, eventDispatcher, userDataProvider, refreshService);
			__hx_this._requestFactory = requestFactory;
			__hx_this._uriProvider = uriProvider;
		}
		
		
		public global::lorvinor.servercommunication.TelraniaRequestFactory _requestFactory;
		
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getPlayerProfile(string requestedPlayerId, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// The player id is wrapped in a GetProfileRequestDto and sent as request parameters
			// with method GET. The update instead uses createApiRequest with no method argument,
			// so it gets that factory's default.
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message = this._requestFactory.createApiRequestWithParameters(this._uriProvider.getTelraniaProfileServiceBaseUrl(), global::lorvinor.profile.ProfileServiceCommunicator.API_GET_PROFILE, new global::lorvinor.profile.dto.GetProfileRequestDto(requestedPlayerId), global::lorvinor.servercommunication.PFRequestMethod.GET);
			// Callers such as the profile continuations treat a CommunicatorResult index of 0 as
			// success and read params[0] as the response DTO.
			return this.processApiRequest<object>(message, typeof(global::lorvinor.authentication.communicators.data.TelraniaProfileResponseDTO), default(global::haxe.lang.Null<int>), cancellationToken, default(global::lorvinor.servercommunication.IStateInjector));
		}
		
		
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> updateUserProfile(string userName, string userImageUrl, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// Name and image URL travel together in an UpdateProfileRequestDto, so both are sent
			// on every update.
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message = this._requestFactory.createApiRequest(this._uriProvider.getTelraniaProfileServiceBaseUrl(), global::lorvinor.profile.ProfileServiceCommunicator.API_UPDATE_PROFILE, new global::lorvinor.profile.dto.UpdateProfileRequestDto(userName, userImageUrl));
			return this.processApiRequest<object>(message, typeof(global::lorvinor.authentication.communicators.data.TelraniaProfileResponseDTO), default(global::haxe.lang.Null<int>), cancellationToken, default(global::lorvinor.servercommunication.IStateInjector));
		}
		
		
	}
}
