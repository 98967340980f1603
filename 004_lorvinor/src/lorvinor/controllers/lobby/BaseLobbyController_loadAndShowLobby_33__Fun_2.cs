/*
 * This is the last link of loadAndShowLobby. It either forwards the error from updateBonusData or
 * completes tcs, and on both exits it hides the spinner if the first link showed it.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the pending bonuses are read: the spinner goes and the returned task ends (the lobby
	/// shows the invite bonuses once its popups are done, handleAllPopupsComplete).
	/// </summary>
	public class BaseLobbyController_loadAndShowLobby_33__Fun_2 : global::haxe.lang.Function
	{
		public BaseLobbyController_loadAndShowLobby_33__Fun_2(global::lorvinor.controllers.lobby.BaseLobbyController _gthis, bool forceSpinnerOverlayBool, global::haxe.lang.Function setExceptionResult, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function setTCSResult) : base(1, 0)
		{
			this._gthis = _gthis;
			this.forceSpinnerOverlayBool = forceSpinnerOverlayBool;
			this.setExceptionResult = setExceptionResult;
			this.tcs = tcs;
			this.setTCSResult = setTCSResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Both exits hide the spinner when forceSpinnerOverlayBool is true, so the overlay
			// from the first link is not left up after the chain ends here.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				if (this.forceSpinnerOverlayBool)
				{
					this._gthis.hideSpinnerOverlay();
				}
			
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			if (this.forceSpinnerOverlayBool)
			{
				this._gthis.hideSpinnerOverlay();
			}
			
			// This is the only path on which both the lobby and the bonus data were refreshed. The
			// null result completes the Unit task.
			this.tcs.setResult(null);
			return null;
		}
		
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public bool forceSpinnerOverlayBool;
		
		public global::haxe.lang.Function setExceptionResult;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function setTCSResult;
		
	}
}
