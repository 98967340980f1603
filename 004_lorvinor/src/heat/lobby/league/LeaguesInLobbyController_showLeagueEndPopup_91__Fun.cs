namespace heat.lobby.league {
	/// <summary>
	/// Runs when a league end popup has ended: its controller is let go and disposed, the league
	/// lobby is read again and the next league end popup follows.
	/// </summary>
	public class LeaguesInLobbyController_showLeagueEndPopup_91__Fun : haxe.lang.Function {
		public LeaguesInLobbyController_showLeagueEndPopup_91__Fun(global::lorvinor.leagues.leagueend.LeagueEndPopupController controller, global::heat.lobby.league.LeaguesInLobbyController _gthis) : base(1, 0) {
			this.controller = controller;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			this._gthis.removeController(this.controller);
			this.controller.Dispose();
			this._gthis._leagueEndPopup = null;
			this._gthis._leagueService.updateLeagueData(this._gthis.get_stopToken());
			this._gthis.showLeagueEndPopup();
			return null;
		}
		
		
		public global::lorvinor.leagues.leagueend.LeagueEndPopupController controller;
		
		public global::heat.lobby.league.LeaguesInLobbyController _gthis;
		
	}
}
