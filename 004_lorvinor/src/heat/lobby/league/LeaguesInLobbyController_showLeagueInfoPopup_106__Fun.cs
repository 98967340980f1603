namespace heat.lobby.league {
	/// <summary>
	/// Runs when the league info popup has ended: its controller is let go and disposed.
	/// </summary>
	public class LeaguesInLobbyController_showLeagueInfoPopup_106__Fun : haxe.lang.Function {
		public LeaguesInLobbyController_showLeagueInfoPopup_106__Fun(global::heat.leagueinfo.LeagueInfoPopupController controller, global::heat.lobby.league.LeaguesInLobbyController _gthis) : base(1, 0) {
			this.controller = controller;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			this._gthis.removeController(this.controller);
			this.controller.Dispose();
			return null;
		}
		
		
		public global::heat.leagueinfo.LeagueInfoPopupController controller;
		
		public global::heat.lobby.league.LeaguesInLobbyController _gthis;
		
	}
}
