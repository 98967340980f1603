namespace lorvinor.authentication.services
{
	/// <summary>
	/// What the player's social network (Facebook, with the access token of the login) tells of
	/// him: his own data (me), and the friends whose invitations are waiting for him (his app
	/// requests' senders). Without a token, or when the network does not answer, there is nothing.
	/// </summary>
	public class SocialNetworkDataService : global::haxe.lang.HxObject, global::lorvinor.authentication.services.ISocialNetworkDataService, global::hxautofac.IInjectable
	{
		public SocialNetworkDataService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SocialNetworkDataService(global::lorvinor.servercommunication.CalneNorPokerCommunicator communicator, global::lorvinor.servercommunication.FacebookRequestFactory requestFactory, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			global::lorvinor.authentication.services.SocialNetworkDataService.__hx_ctor_pf_authentication_services_SocialNetworkDataService(this, communicator, requestFactory, userDataProvider);
		}
		
		
		public static void __hx_ctor_pf_authentication_services_SocialNetworkDataService(global::lorvinor.authentication.services.SocialNetworkDataService __hx_this, global::lorvinor.servercommunication.CalneNorPokerCommunicator communicator, global::lorvinor.servercommunication.FacebookRequestFactory requestFactory, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			__hx_this._communicator = communicator;
			__hx_this._requestFactory = requestFactory;
			__hx_this._userDataProvider = userDataProvider;
		}
		
		
		public global::lorvinor.servercommunication.CalneNorPokerCommunicator _communicator;
		
		public global::lorvinor.servercommunication.FacebookRequestFactory _requestFactory;
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		/// <summary>
		/// Some with the player's FacebookMeResponseDTO.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.utils.tasks.OptionalResult> retrieveSocialNetworkData(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			if (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(this._userDataProvider.accessToken))
			{
				return global::hxasync.Task<object>.forResult<global::lorvinor.utils.tasks.OptionalResult>(new global::haxe.lang.Null<global::lorvinor.utils.tasks.OptionalResult>(global::lorvinor.utils.tasks.OptionalResult.None, true), cancellationToken);
			}
			
			return this._communicator.processDtoRequest<object>(this._requestFactory.createGetMeRequest(this._userDataProvider.accessToken), typeof(global::lorvinor.data.dto.socialnetwork.facebook.FacebookMeResponseDTO), cancellationToken).continueWith<global::lorvinor.utils.tasks.OptionalResult>(new global::lorvinor.authentication.services.SocialNetworkDataService_retrieveSocialNetworkData_45__Fun(), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
		/// <summary>
		/// Some with the ids of the players whose app requests wait for this one; None when there
		/// are none.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.utils.tasks.OptionalResult> getInviters(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			if (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(this._userDataProvider.accessToken))
			{
				return global::hxasync.Task<object>.forResult<global::lorvinor.utils.tasks.OptionalResult>(new global::haxe.lang.Null<global::lorvinor.utils.tasks.OptionalResult>(global::lorvinor.utils.tasks.OptionalResult.None, true), cancellationToken);
			}
			
			return this._communicator.processDtoRequest<object>(this._requestFactory.createGetAppRequestsRequest(this._userDataProvider.accessToken), typeof(global::lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestsResponseDTO), cancellationToken).continueWith<global::lorvinor.utils.tasks.OptionalResult>(new global::lorvinor.authentication.services.SocialNetworkDataService_getInviters_60__Fun(), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
	}
}
