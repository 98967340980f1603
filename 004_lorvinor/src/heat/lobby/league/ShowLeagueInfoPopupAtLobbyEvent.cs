/*
 * An event with no payload. Both constructors leave the instance empty, so only its type carries
 * meaning wherever it is sent as an IEvent.
 */
namespace heat.lobby.league {
	public class ShowLeagueInfoPopupAtLobbyEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent {
		public ShowLeagueInfoPopupAtLobbyEvent(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ShowLeagueInfoPopupAtLobbyEvent() {
			unchecked {
				#line 3 "heat/lobby/league/ShowLeagueInfoPopupAtLobbyEvent.hx"
				global::heat.lobby.league.ShowLeagueInfoPopupAtLobbyEvent.__hx_ctor_heat_lobby_league_ShowLeagueInfoPopupAtLobbyEvent(this);
			}
			#line 3 "heat/lobby/league/ShowLeagueInfoPopupAtLobbyEvent.hx"
			
		}
		
		
		/// <summary>
		/// Has nothing to initialise, so it is empty.
		/// </summary>
		public static void __hx_ctor_heat_lobby_league_ShowLeagueInfoPopupAtLobbyEvent(global::heat.lobby.league.ShowLeagueInfoPopupAtLobbyEvent __hx_this) {
		}
		
		
	}
}
