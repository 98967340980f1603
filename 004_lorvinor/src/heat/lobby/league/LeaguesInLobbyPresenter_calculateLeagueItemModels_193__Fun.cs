/*
 * Identity mapper for players.map: each element is cast to LeagueCompetitorDto and returned
 * unchanged. The float slot is used only when the dynamic slot holds the undefined marker.
 * calculateLeagueItemModels creates one instance and caches it in __hx_current.
 */
namespace heat.lobby.league {
	public class LeaguesInLobbyPresenter_calculateLeagueItemModels_193__Fun : haxe.lang.Function {
		public LeaguesInLobbyPresenter_calculateLeagueItemModels_193__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			#line 221 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			global::lorvinor.leagueservice.data.league.LeagueCompetitorDto _hx_tmp = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ( (global::lorvinor.leagueservice.data.league.LeagueCompetitorDto) ( (object) (__fn_float1) ) ) : ( (global::lorvinor.leagueservice.data.league.LeagueCompetitorDto) (__fn_dyn1) ) );
			#line 221 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			return _hx_tmp;
		}
		
		
		/// <summary>
		/// Set on first use and then shared by every call.
		/// </summary>
		public static global::heat.lobby.league.LeaguesInLobbyPresenter_calculateLeagueItemModels_193__Fun __hx_current;
		
	}
}
