/*
 * Handles the result of joining the game from an invite deeplink. It disposes the join controller.
 * If the result carries round info, the table is set up from it and the next round is requested.
 * Otherwise the error is reported for tracking.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The invited game answered: the table is set up from its round and polled. A refusal leaves the
	/// player at this table.
	/// </summary>
	public class GameTableController_onInviteDeeplinkEvent_33__Fun_0 : global::haxe.lang.Function
	{
		/// <summary>
		/// The captured join controller is disposed once the join has answered.
		/// </summary>
		public GameTableController_onInviteDeeplinkEvent_33__Fun_0(global::lorvinor.controllers.JoinGameController joinGameController, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this.joinGameController = joinGameController;
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::lorvinor.controllers.JoinGameController joinGameController;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.JoinGameResult> result = ((global::hxasync.Task<global::lorvinor.controllers.JoinGameResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			// A JoinGameResult holds either pokerRoundInfo or an error, and only pokerRoundInfo is
			// tested here.
			global::lorvinor.controllers.JoinGameResult value = result.get_result().@value;
			// Disposed before branching, so it happens on both the success and the error branch.
			this.joinGameController.Dispose();
			if (( value.pokerRoundInfo != null ))
			{
				// The action player is cleared before the new round is set up.
				this._gthis._actionPlayer.clear();
				this._gthis.setupGame(value.pokerRoundInfo);
				// Called only after setupGame, so the request for the next round starts from the
				// joined game.
				this._gthis.getNextPokerRound();
			}
			else
			{
				// The default Null<bool> passes the optional flag without a value.
				this._gthis.trackAnalyticsEventOnError(value.error, default(global::haxe.lang.Null<bool>));
			}
			return null;
		}
		
	}
}
