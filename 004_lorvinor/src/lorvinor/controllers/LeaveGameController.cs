namespace lorvinor.controllers
{
	/// <summary>
	/// Takes the player out of the game they were still in (LeaveGame), before another game
	/// starts; ends once the server answered, whatever it answered.
	/// </summary>
	public class LeaveGameController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::hxautofac.IInjectable
	{
		public LeaveGameController(global::lorvinor.servercommunication.GameTableServerCommunicator serverCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			this._serverCommunicator = serverCommunicator;
			this._userDataProvider = userDataProvider;
		}

		public global::lorvinor.servercommunication.GameTableServerCommunicator _serverCommunicator;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public string _gameId;

		public virtual string set_gameId(string gameId)
		{
			this._gameId = gameId;
			return gameId;
		}

		public override void onStart()
		{
			this._serverCommunicator.leaveGameAsync(this._userDataProvider.userId, global::Std.parseFloat(this._gameId), this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onGameLeft", 294444376), null, null);
		}

		public virtual void onGameLeft(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task)
		{
			this.complete(global::Unit.NOTHING);
		}
	}
}
