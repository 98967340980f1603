namespace lorvinor.profile
{
	/// <summary>
	/// Players' profiles: the game server's (GetPlayerProfile, by the game's id or the external
	/// one, as the player asking), and the Telrania profile service's, one or several at once. Of
	/// several, each one that could not be read is null in its place.
	/// </summary>
	public class GetPlayerProfileService : global::haxe.lang.HxObject, global::lorvinor.profile.IGetPlayerProfileService, global::hxautofac.IInjectable
	{
		public GetPlayerProfileService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GetPlayerProfileService(global::lorvinor.servercommunication.PlayerServerCommunicator playerServerCommunicator, global::lorvinor.profile.IProfileServiceCommunicator profileServiceCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			global::lorvinor.profile.GetPlayerProfileService.__hx_ctor_pf_profile_GetPlayerProfileService(this, playerServerCommunicator, profileServiceCommunicator, userDataProvider);
		}
		
		
		public static void __hx_ctor_pf_profile_GetPlayerProfileService(global::lorvinor.profile.GetPlayerProfileService __hx_this, global::lorvinor.servercommunication.PlayerServerCommunicator playerServerCommunicator, global::lorvinor.profile.IProfileServiceCommunicator profileServiceCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			__hx_this._playerServerCommunicator = playerServerCommunicator;
			__hx_this._profileServiceCommunicator = profileServiceCommunicator;
			__hx_this._userDataProvider = userDataProvider;
		}
		
		
		public global::lorvinor.servercommunication.PlayerServerCommunicator _playerServerCommunicator;
		
		public global::lorvinor.profile.IProfileServiceCommunicator _profileServiceCommunicator;
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		/// <summary>
		/// The game server's profile; a success holds a PlayerProfileDTO.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getPlayerProfile(global::lorvinor.models.UserId playerId, string playerIdType, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._playerServerCommunicator.getPlayerProfileAsync(this._userDataProvider.userId, playerId, playerIdType, cancellationToken);
		}
		
		
		/// <summary>
		/// The profile service's profile; a success holds a TelraniaProfileResponseDTO.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getTelraniaPlayerProfile(string requestedUserId, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._profileServiceCommunicator.getPlayerProfile(requestedUserId, cancellationToken);
		}
		
		
		/// <summary>
		/// The profiles (ProfileData) of the players, in their order, asked for together.
		/// </summary>
		public virtual global::hxasync.Task<global::Array<object>> getSeveralTelraniaPlayerProfiles(global::Array<object> playerIds, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::Array<object> tasks = new global::Array<object>();
			int i = 0;
			while (( i < playerIds.length ))
			{
				string playerId = global::haxe.lang.Runtime.toString(playerIds[i]);
				i++;
				tasks.push(this.getTelraniaPlayerProfile(playerId, cancellationToken).continueWith<object>(new global::lorvinor.profile.GetPlayerProfileService_getSeveralTelraniaPlayerProfiles_61__Fun(), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)));
			}
			
			return global::hxasync.Task<object>.whenAllResult<object>(tasks, cancellationToken, default(global::hxasync.executors.TaskExecutor));
		}
		
		
	}
}
