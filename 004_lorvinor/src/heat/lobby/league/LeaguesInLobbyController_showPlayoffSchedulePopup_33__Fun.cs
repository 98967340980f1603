/*
 * Continues the playoff-schedule popup flow once the task that creates the popup controller has
 * finished. If that task faulted or was cancelled, its error goes to the stored ___tryCatch
 * function and nothing else happens. On success the popup is set up with the captured schedule,
 * benefits, config and hall-of-fame data. The controller's spinner overlay is then removed, the
 * lobby music lowered, and the popup added as a child controller. Finally it waits on the popup's
 * own result through two chained continuations.
 */
namespace heat.lobby.league {
	public class LeaguesInLobbyController_showPlayoffSchedulePopup_33__Fun : haxe.lang.Function {
		/// <summary>
		/// Takes in everything the continuation needs when it is created. When it is invoked, the
		/// only state it reads back from the controller is the spinner overlay, view context, lobby
		/// view and controller list reached through _gthis.
		/// </summary>
		public LeaguesInLobbyController_showPlayoffSchedulePopup_33__Fun(global::Array<object> schedule, global::lorvinor.config.PlayoffConfigResponseDTO playoffConfig, global::Array<object> hallOfFame, global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto benefits, global::heat.lobby.league.LeaguesInLobbyController @_gthis, global::haxe.lang.Function ___tryCatch, global::hxasync.TaskCompletionSource<global::Unit> ___tcs) : base(1, 0) {
			#line 119 "heat/lobby/league/LeaguesInLobbyController.hx"
			this.schedule = schedule;
			#line 119 "heat/lobby/league/LeaguesInLobbyController.hx"
			this.playoffConfig = playoffConfig;
			#line 119 "heat/lobby/league/LeaguesInLobbyController.hx"
			this.hallOfFame = hallOfFame;
			#line 119 "heat/lobby/league/LeaguesInLobbyController.hx"
			this.benefits = benefits;
			#line 119 "heat/lobby/league/LeaguesInLobbyController.hx"
			this._gthis = @_gthis;
			#line 119 "heat/lobby/league/LeaguesInLobbyController.hx"
			this.___tryCatch = ___tryCatch;
			#line 119 "heat/lobby/league/LeaguesInLobbyController.hx"
			this.___tcs = ___tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			#line 121 "heat/lobby/league/LeaguesInLobbyController.hx"
			// The task can arrive in either argument slot. When the dynamic slot holds the
			// runtime's undefined marker, the value came through the float slot, so that slot is
			// cast instead.
			global::hxasync.Task<global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController> _hx_async_result = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( (global::hxasync.Task<global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController>) ( (object) (__fn_float1) ) ) : ( (global::hxasync.Task<global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController>) (__fn_dyn1) ) );
			#line 121 "heat/lobby/league/LeaguesInLobbyController.hx"
			// Faulted and cancelled tasks take the same route, so a cancelled load never reaches
			// setup or removes the spinner here.
			if (( _hx_async_result.get_isFaulted() || _hx_async_result.get_isCancelled() )) {
				#line 121 "heat/lobby/league/LeaguesInLobbyController.hx"
				object _hx_async_error = _hx_async_result.get_error();
				#line 121 "heat/lobby/league/LeaguesInLobbyController.hx"
				// The error is passed as the dynamic argument, with zero in the unused float slot.
				___tryCatch.__hx_invoke1_o(((double) (0) ), _hx_async_error);
			}
			else {
				#line 121 "heat/lobby/league/LeaguesInLobbyController.hx"
				global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController ret = _hx_async_result.get_result().value;
				{
					#line 123 "heat/lobby/league/LeaguesInLobbyController.hx"
					// Arguments go in the order schedule, benefits, playoffConfig, hallOfFame,
					// which differs from the constructor's order.
					ret.setup(this.schedule, this.benefits, this.playoffConfig, this.hallOfFame);
					#line 125 "heat/lobby/league/LeaguesInLobbyController.hx"
					this._gthis._spinnerOverlay.removeFrom(((global::core.ui.IViewContext<global::Evtero.Scene.V3.ContainerNode>) (this._gthis.viewContext) ).get_view());
					#line 127 "heat/lobby/league/LeaguesInLobbyController.hx"
					this._gthis.lobbyView.lowerBgMusicVolume();
					#line 129 "heat/lobby/league/LeaguesInLobbyController.hx"
					// The controller is registered only after setup, so it is already configured
					// when it becomes a child.
					this._gthis.addController(ret);
					#line 131 "heat/lobby/league/LeaguesInLobbyController.hx"
					global::hxasync.Task<global::Unit> wrappedAwaiter = ret.get_result().getAwaiter();
					#line 132 "heat/lobby/league/LeaguesInLobbyController.hx"
					// The first continuation gets the popup, the owning controller, the error
					// handler and the completion source. The second is chained after it and gets
					// only the error handler. Each continueWith call passes null for its two
					// trailing arguments.
					global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(wrappedAwaiter).continueWith<object>(new global::heat.lobby.league.LeaguesInLobbyController_showPlayoffSchedulePopup_33__Fun_0(ret, this._gthis, ___tryCatch, ___tcs), null, null).continueWith<object>(new global::heat.lobby.league.LeaguesInLobbyController_showPlayoffSchedulePopup_39__Fun(___tryCatch), null, null);
				}
				
			}
			
			#line 121 "heat/lobby/league/LeaguesInLobbyController.hx"
			// Nothing is returned; results flow only through the continuations and the completion
			// source.
			return null;
		}
		
		
		public global::Array<object> schedule;
		
		public global::lorvinor.config.PlayoffConfigResponseDTO playoffConfig;
		
		public global::Array<object> hallOfFame;
		
		public global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto benefits;
		
		/// <summary>
		/// The owning controller whose spinner, view, music and child list this callback changes.
		/// </summary>
		public global::heat.lobby.league.LeaguesInLobbyController _gthis;
		
		public global::haxe.lang.Function ___tryCatch;
		
		/// <summary>
		/// Not completed here; it is handed on to the first continuation.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::Unit> ___tcs;
		
	}
}
