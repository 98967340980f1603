namespace lorvinor.controllers
{
	/// <summary>
	/// Takes the player to a given game (a friend's table from an invite): registers them there
	/// without a buy-in, so they watch until they take a seat; joinGame ends with the game's
	/// poker round, or with the server's error.
	/// </summary>
	public class JoinGameController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.controllers.JoinGameResult>, global::hxautofac.IInjectable
	{
		public JoinGameController(global::lorvinor.servercommunication.GameTableServerCommunicator serverCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			this._serverCommunicator = serverCommunicator;
			this._userDataProvider = userDataProvider;
		}

		public global::lorvinor.servercommunication.GameTableServerCommunicator _serverCommunicator;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public virtual global::hxasync.Task<global::lorvinor.controllers.JoinGameResult> joinGame(double gameId)
		{
			this._serverCommunicator.registerGameAsync(this._userDataProvider.userId, 0, gameId, this.get_disposeToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onRegistered", 1290026881), null, null);
			return this.get_result();
		}

		public virtual void onRegistered(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task)
		{
			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = ( (task.get_isSuccessed()) ? (task.get_result().@value) : (global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.CANCELLED) );
			switch (result.index)
			{
				case 0:
				{
					this.complete(new global::lorvinor.controllers.JoinGameResult(((global::lorvinor.data.dto.RegisterGameResponseDTO) (result.@params[0]) ).pokerRound, null));
					break;
				}

				case 1:
				{
					this.complete(new global::lorvinor.controllers.JoinGameResult(null, ((global::lorvinor.servercommunication.commerrors.PFCommError) (result.@params[0]) )));
					break;
				}

				default:
				{
					this.cancelLocal();
					break;
				}
			}
		}
	}
}
