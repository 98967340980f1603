namespace lorvinor.controllers
{
	/// <summary>
	/// Brings the player back to the game they were still in when the app started (the login's
	/// AuthInfo.GameId): reads that game's current poker round, then its chat, so the table shows
	/// only the lines said after; ends with both, or with the server's error.
	/// </summary>
	public class ContinueGameController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.controllers.ContinueGameResult>, global::hxautofac.IInjectable
	{
		/// <summary>
		/// No round has told the request timeout yet, so the current round is read with this one
		/// (milliseconds).
		/// </summary>
		public static int GET_CURRENT_ROUND_TIMEOUT = 15000;

		public ContinueGameController(global::lorvinor.servercommunication.GameTableServerCommunicator serverCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			this._serverCommunicator = serverCommunicator;
			this._userDataProvider = userDataProvider;
		}

		public global::lorvinor.servercommunication.GameTableServerCommunicator _serverCommunicator;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public string _gameId;

		public global::lorvinor.data.dto.PokerRoundInfoDTO _pokerRoundInfo;

		public virtual string set_gameId(string gameId)
		{
			this._gameId = gameId;
			return gameId;
		}

		public override void onStart()
		{
			this._serverCommunicator.getCurrentPokerRoundAsync(this._userDataProvider.userId, global::Std.parseFloat(this._gameId), global::lorvinor.controllers.ContinueGameController.GET_CURRENT_ROUND_TIMEOUT, this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onRoundReceived", 1105157872), null, null);
		}

		public virtual void onRoundReceived(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task)
		{
			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = ( (task.get_isSuccessed()) ? (task.get_result().@value) : (global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.CANCELLED) );
			switch (result.index)
			{
				case 0:
				{
					this._pokerRoundInfo = ((global::lorvinor.data.dto.PokerRoundInfoDTO) (result.@params[0]) );
					this._serverCommunicator.getChatAsync(this._userDataProvider.userId, this._pokerRoundInfo.GameId, "0", this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onChatReceived", 530339800), null, null);
					break;
				}

				case 1:
				{
					this.complete(new global::lorvinor.controllers.ContinueGameResult(null, null, ((global::lorvinor.servercommunication.commerrors.PFCommError) (result.@params[0]) )));
					break;
				}

				default:
				{
					this.cancelLocal();
					break;
				}
			}
		}

		/// <summary>
		/// A chat that could not be read does not keep the player from the table.
		/// </summary>
		public virtual void onChatReceived(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task)
		{
			global::lorvinor.data.dto.GetChatResponseDTO chat = null;
			if (task.get_isSuccessed() && task.get_result().@value.index == 0)
			{
				chat = ((global::lorvinor.data.dto.GetChatResponseDTO) (task.get_result().@value.@params[0]) );
			}

			this.complete(new global::lorvinor.controllers.ContinueGameResult(this._pokerRoundInfo, chat, null));
		}
	}
}
