/*
 * Continues an invite deeplink once a JoinGameController has been built. It asks that controller
 * to join the game with the captured gameId. It then hands the controller to
 * GameTableController_onInviteDeeplinkEvent_33__Fun_0 so the join result can be handled and the
 * controller disposed.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Once the join controller is built, the player is taken to the invited game.
	/// </summary>
	public class GameTableController_onInviteDeeplinkEvent_33__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// gameId arrives as a double and is passed unchanged to joinGame.
		/// </summary>
		public GameTableController_onInviteDeeplinkEvent_33__Fun(double gameId, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this.gameId = gameId;
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public double gameId;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		/// <summary>
		/// The argument is the finished task for the join controller.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.JoinGameController> result = ((global::hxasync.Task<global::lorvinor.controllers.JoinGameController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// If the controller could not be built, the error goes to errCallback and no join is
			// attempted.
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.controllers.JoinGameController value = result.get_result().@value;
			// The join controller itself is handed to the next step, which needs it for Dispose.
			// The second continuation is given only errCallback.
			global::hxasync.tools.AsyncCallStack.csWrap(value.joinGame(this.gameId).getAwaiter()).continueWith<object>(new global::lorvinor.gametable.GameTableController_onInviteDeeplinkEvent_33__Fun_0(value, this._gthis, this.errCallback), null, null).continueWith<object>(new global::lorvinor.gametable.GameTableController_onInviteDeeplinkEvent_39__Fun(this.errCallback), null, null);
			return null;
		}
		
	}
}
