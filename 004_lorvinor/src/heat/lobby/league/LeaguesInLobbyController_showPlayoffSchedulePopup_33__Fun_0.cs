/*
 * Continuation that runs when the playoffs schedule popup's task ends. A fault or cancellation
 * goes to ___tryCatch with the task's error, and nothing is cleaned up or completed on that path.
 * On success, ___tcs is completed with Unit.NOTHING after the cleanup steps.
 */
namespace heat.lobby.league {
	/// <summary>
	/// Runs when the playoffs schedule popup has ended: its controller is let go and disposed, the
	/// lobby music comes back up and showPlayoffSchedulePopup ends.
	/// </summary>
	public class LeaguesInLobbyController_showPlayoffSchedulePopup_33__Fun_0 : haxe.lang.Function {
		public LeaguesInLobbyController_showPlayoffSchedulePopup_33__Fun_0(global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController ret, global::heat.lobby.league.LeaguesInLobbyController @_gthis, global::haxe.lang.Function ___tryCatch, global::hxasync.TaskCompletionSource<global::Unit> ___tcs) : base(1, 0) {
			this.ret = ret;
			this._gthis = @_gthis;
			this.___tryCatch = ___tryCatch;
			this.___tcs = ___tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The finished task is taken from the object slot unless that slot holds undefined.
			global::hxasync.Task<global::Unit> _hx_async_result = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( (global::hxasync.Task<global::Unit>) ( (object) (__fn_float1) ) ) : ( (global::hxasync.Task<global::Unit>) (__fn_dyn1) ) );
			if (( _hx_async_result.get_isFaulted() || _hx_async_result.get_isCancelled() )) {
				this.___tryCatch.__hx_invoke1_o(((double) (0) ), _hx_async_result.get_error());
				return null;
			}
			
			// The controller is removed from _gthis before it is disposed, so _gthis never holds
			// it after disposal.
			this._gthis.removeController(this.ret);
			this.ret.Dispose();
			this._gthis.lobbyView.normalizeBgMusicVolume();
			// ___tcs is completed last, so callers awaiting showPlayoffSchedulePopup resume only
			// after disposal and the music volume are done.
			this.___tcs.setResult(global::Unit.NOTHING);
			return null;
		}
		
		
		public global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController ret;
		
		public global::heat.lobby.league.LeaguesInLobbyController _gthis;
		
		public global::haxe.lang.Function ___tryCatch;
		
		public global::hxasync.TaskCompletionSource<global::Unit> ___tcs;
		
	}
}
