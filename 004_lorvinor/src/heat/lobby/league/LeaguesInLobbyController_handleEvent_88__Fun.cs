namespace heat.lobby.league {
	/// <summary>
	/// Runs when the playoffs have been read again (or failed to be): the playoffs schedule popup
	/// opens with what the league service has.
	/// </summary>
	public class LeaguesInLobbyController_handleEvent_88__Fun : haxe.lang.Function {
		public LeaguesInLobbyController_handleEvent_88__Fun(global::heat.lobby.league.LeaguesInLobbyController _gthis) : base(1, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			this._gthis.showPlayoffSchedulePopup();
			return null;
		}
		
		
		public global::heat.lobby.league.LeaguesInLobbyController _gthis;
		
	}
}
