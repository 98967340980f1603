/*
 * Resumes completeLobbyIfUserDidNotMakeInAppAction after its awaited task ends. It completes the
 * lobby with the captured lobbyResult only if nothing has completed the lobby first, and it then
 * ends the shared tcs successfully.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the lobby has reloaded: it ends with lobbyResult unless the player already left it
	/// meanwhile, through an in-app action of a popup.
	/// </summary>
	public class BaseLobbyController_completeLobbyIfUserDidNotMakeInAppAction_33__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_completeLobbyIfUserDidNotMakeInAppAction_33__Fun(global::lorvinor.controllers.lobby.LobbyResult lobbyResult, global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function setTCSResult) : base(1, 0)
		{
			this.lobbyResult = lobbyResult;
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
			this.tcs = tcs;
			this.setTCSResult = setTCSResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A failed or cancelled wait skips completing the lobby and reports through
			// setExceptionResult.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// This check keeps the lobby from completing twice: if something already completed the
			// lobby's result, the captured lobbyResult is dropped.
			if ( ! (this._gthis.get_result().get_isCompleted()) )
			{
				this._gthis.complete(this.lobbyResult);
			}
			
			// tcs ends successfully on both sides of the check, so the caller's await finishes
			// whether or not this step completed the lobby.
			this.tcs.setResult(null);
			return null;
		}
		
		
		public global::lorvinor.controllers.lobby.LobbyResult lobbyResult;
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function setTCSResult;
		
	}
}
