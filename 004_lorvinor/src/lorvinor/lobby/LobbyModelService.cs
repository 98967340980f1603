namespace lorvinor.lobby {
	/// <summary>
	/// Loads the lobby of the signed-in player from the poker server (GetLobby): the player, the
	/// rooms with their tables, promotions and popups. The caller reads the LobbyDTO from a SUCCESS
	/// result.
	/// </summary>
	public class LobbyModelService : global::haxe.lang.HxObject, global::hxautofac.IInjectable {
		public LobbyModelService(global::haxe.lang.EmptyObject empty) {
		}

		public LobbyModelService(global::lorvinor.servercommunication.LobbyServerCommunicator serverCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider) {
			global::lorvinor.lobby.LobbyModelService.__hx_ctor_pf_lobby_LobbyModelService(this, serverCommunicator, userDataProvider);
		}

		public static void __hx_ctor_pf_lobby_LobbyModelService(global::lorvinor.lobby.LobbyModelService __hx_this, global::lorvinor.servercommunication.LobbyServerCommunicator serverCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider) {
			__hx_this._serverCommunicator = serverCommunicator;
			__hx_this._userDataProvider = userDataProvider;
		}

		public global::lorvinor.servercommunication.LobbyServerCommunicator _serverCommunicator;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> getLobby(global::hxasync.cancellation.CancellationToken cancellationToken) {
			return this._serverCommunicator.getLobbyAsync(this._userDataProvider.userId, cancellationToken);
		}

	}
}
