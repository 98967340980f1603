namespace lorvinor.controllers
{
	/// <summary>
	/// Seats the player at an online table of the stake chosen in the lobby (RegisterOnlineGame
	/// with the buy-in picked in the buy-in popup, or the table's minimum buy-in when none was
	/// picked); ends with the poker round of that table, or with the server's error.
	/// </summary>
	public class RegisterGameController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.controllers.RegisterGameResult>, global::hxautofac.IInjectable
	{
		public RegisterGameController(global::lorvinor.servercommunication.GameTableServerCommunicator serverCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			this._serverCommunicator = serverCommunicator;
			this._userDataProvider = userDataProvider;
		}

		public global::lorvinor.servercommunication.GameTableServerCommunicator _serverCommunicator;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		/// <summary>
		/// The buy-in chosen in the buy-in popup; none when the table is opened without it.
		/// </summary>
		public global::haxe.lang.Null<double> selectedBuyIn;

		public double minBuyIn;

		public string gameMode;

		public override void onStart()
		{
			double buyIn = ( (this.selectedBuyIn.hasValue) ? (this.selectedBuyIn.@value) : (this.minBuyIn) );
			// The time the last call took is sent as the network delay, so the server can allow
			// for it in the turn timers.
			this._serverCommunicator.registerOnlineGameAsync(this._userDataProvider.userId, buyIn, false, this._serverCommunicator._communicator.lastSuccessfulRequestDuration(), this.gameMode, this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onRegistered", 1290026881), null, null);
		}

		public virtual void onRegistered(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task)
		{
			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = ( (task.get_isSuccessed()) ? (task.get_result().@value) : (global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.CANCELLED) );
			switch (result.index)
			{
				case 0:
				{
					this.complete(new global::lorvinor.controllers.RegisterGameResult(((global::lorvinor.data.dto.RegisterLiveGameResponseDTO) (result.@params[0]) ).pokerRound, null));
					break;
				}

				case 1:
				{
					this.complete(new global::lorvinor.controllers.RegisterGameResult(null, ((global::lorvinor.servercommunication.commerrors.PFCommError) (result.@params[0]) )));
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
