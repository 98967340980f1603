/*
 * Runs when the error popup's task finishes. A faulted or cancelled popup task goes to errCallback
 * and leaves errorData untouched. Otherwise, whatever button was chosen, errorData is marked
 * handled and the table completes with a BackToLobby result built on the controller.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Once the error popup is closed the table cannot go on with this game: it ends for the lobby.
	/// </summary>
	public class GameTableController_handleMajorGameRequestError_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_handleMajorGameRequestError_33__Fun(global::lorvinor.servercommunication.commerrors.PFCommError errorData, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this.errorData = errorData;
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::lorvinor.servercommunication.commerrors.PFCommError errorData;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> result = ((global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.presenters.popup.SystemPopupResult value = result.get_result().@value;
			// Set before completeGame, so the error already reads as handled while completing the
			// game runs.
			this.errorData.wasHandled = true;
			// The selected button in value is not looked at, so every closed popup ends the game
			// the same way.
			this._gthis.completeGame(new global::lorvinor.gametable.data.GameResult(((global::sydenor.common.controllers.infra.ControllerBase) (this._gthis) ), global::lorvinor.gametable.data.GameResultType.BackToLobby));
			return null;
		}
		
	}
}
