/*
 * joinGame stores the game id, starts the round request and returns the controller's result at
 * once. onGameRoundReceived then either starts registration or passes the failed task straight on,
 * and onRegistered completes or cancels that result. A task that did not succeed counts as
 * CANCELLED and ends in the cancel branch.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// Takes the player to a given game (a friend's table from an invite): reads the game's round
	/// for its buy-ins, then seats the player there (RegisterGame) with the game's default buy-in,
	/// or its minimum when it has none; joinGame ends with the game's poker round, or with the
	/// server's error.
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

		/// <summary>
		/// Kept between the two requests, because registration needs the id after the round reply
		/// arrives.
		/// </summary>
		public double _gameId;

		public virtual global::hxasync.Task<global::lorvinor.controllers.JoinGameResult> joinGame(double gameId)
		{
			this._gameId = gameId;
			// The round request uses ContinueGameController's timeout and the dispose token; its
			// continuation runs onGameRoundReceived with the finished task.
			this._serverCommunicator.getCurrentPokerRoundAsync(this._userDataProvider.userId, gameId, global::lorvinor.controllers.ContinueGameController.GET_CURRENT_ROUND_TIMEOUT, this.get_disposeToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onGameRoundReceived", 575369246), null, null);
			return this.get_result();
		}

		public virtual void onGameRoundReceived(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task)
		{
			// Case 0 is the success case, and its first parameter is the round.
			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = ( (task.get_isSuccessed()) ? (task.get_result().@value) : (global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.CANCELLED) );
			if (( result.index == 0 ))
			{
				global::lorvinor.data.dto.PokerRoundInfoDTO round = ((global::lorvinor.data.dto.PokerRoundInfoDTO) (result.@params[0]) );
				// Example: DefaultBuyIn 0 with MinimumBuyIn 50 registers with 50, while
				// DefaultBuyIn 200 registers with 200; a negative default also falls back to the
				// minimum.
				double buyIn = ( (( round.DefaultBuyIn > 0 )) ? (round.DefaultBuyIn) : (round.MinimumBuyIn) );
				this._serverCommunicator.registerGameAsync(this._userDataProvider.userId, buyIn, this._gameId, this.get_disposeToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onRegistered", 1290026881), null, null);
			}
			else
			{
				// The round task is passed on unchanged, so an error from the round request ends
				// the result the same way a registration error does.
				this.onRegistered(task);
			}
		}

		public virtual void onRegistered(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task)
		{
			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = ( (task.get_isSuccessed()) ? (task.get_result().@value) : (global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.CANCELLED) );
			switch (result.index)
			{
				case 0:
				{
					// On success only the response's pokerRound is kept, and the error slot stays
					// null.
					this.complete(new global::lorvinor.controllers.JoinGameResult(((global::lorvinor.data.dto.RegisterGameResponseDTO) (result.@params[0]) ).pokerRound, null));
					break;
				}

				case 1:
				{
					// The server's error is passed through with a null round, so callers must
					// check which slot is set.
					this.complete(new global::lorvinor.controllers.JoinGameResult(null, ((global::lorvinor.servercommunication.commerrors.PFCommError) (result.@params[0]) )));
					break;
				}

				default:
				{
					// Any other case, including a task that did not succeed, cancels the result
					// locally instead of completing it.
					this.cancelLocal();
					break;
				}
			}
		}
	}
}
