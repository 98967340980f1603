/*
 * This is the second link of loadAndShowLobby. It reads the ObsoleteCommunicatorResult and ends
 * the chain early on any variant other than index 0. Otherwise it passes the LobbyDTO to
 * onLobbyUpdated and chains loadAndShowLobby_33__Fun_1, with loadAndShowLobby_39__Fun_0 watching
 * for errors thrown inside it.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the server has answered. A lobby that could not be loaded leaves the lobby as it was
	/// (the failure is tracked); a loaded one is shown next.
	/// </summary>
	public class BaseLobbyController_loadAndShowLobby_33__Fun_0 : global::haxe.lang.Function
	{
		public BaseLobbyController_loadAndShowLobby_33__Fun_0(global::lorvinor.controllers.lobby.BaseLobbyController _gthis, bool forceSpinnerOverlayBool, global::haxe.lang.Function setExceptionResult, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function setTCSResult) : base(1, 0)
		{
			this._gthis = _gthis;
			this.forceSpinnerOverlayBool = forceSpinnerOverlayBool;
			this.setExceptionResult = setExceptionResult;
			this.tcs = tcs;
			this.setTCSResult = setTCSResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A failed or cancelled request first hides the spinner, if this chain showed it, and
			// only then reports the error.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				if (this.forceSpinnerOverlayBool)
				{
					this._gthis.hideSpinnerOverlay();
				}
			
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = task.get_result().@value;
			// Index 0 is the variant whose params[0] is a LobbyDTO. Any other index skips the
			// lobby update.
			if (( result.index != 0 ))
			{
				// Only index 1 is cast to a PFCommError and tracked. Other non-zero indexes end
				// the chain without tracking.
				if (( result.index == 1 ))
				{
					// Null<bool>(false, true) passes an explicit false, not an absent value.
					this._gthis.trackAnalyticsEventOnError(((global::lorvinor.servercommunication.commerrors.PFCommError) (result.@params[0]) ), new global::haxe.lang.Null<bool>(false, true));
				}
			
				if (this.forceSpinnerOverlayBool)
				{
					this._gthis.hideSpinnerOverlay();
				}
			
				// The returned task completes with a null result here rather than with an error,
				// and the spinner is already hidden when it does.
				this.tcs.setResult(null);
				return null;
			}
			
			// The cast relies on params[0] of variant 0 being a LobbyDTO.
			global::hxasync.Task<global::Unit> awaiter = this._gthis.onLobbyUpdated(((global::lorvinor.data.dto.LobbyDTO) (result.@params[0]) )).getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_loadAndShowLobby_33__Fun_1(this._gthis, this.forceSpinnerOverlayBool, this.setExceptionResult, this.tcs, this.setTCSResult), null, null).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_loadAndShowLobby_39__Fun_0(this.setExceptionResult), null, null);
			return null;
		}
		
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public bool forceSpinnerOverlayBool;
		
		public global::haxe.lang.Function setExceptionResult;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function setTCSResult;
		
	}
}
