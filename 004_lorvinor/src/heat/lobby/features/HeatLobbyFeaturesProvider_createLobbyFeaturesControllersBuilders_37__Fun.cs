namespace heat.lobby.features {
	/// <summary>
	/// Gives the league panel's controller the lobby screen it lives in before it is initialized.
	/// </summary>
	public class HeatLobbyFeaturesProvider_createLobbyFeaturesControllersBuilders_37__Fun : haxe.lang.Function {
		public HeatLobbyFeaturesProvider_createLobbyFeaturesControllersBuilders_37__Fun(global::heat.lobby.presenters.HeatLobbyViewPresenter lobbyView) : base(1, 0) {
			this.lobbyView = lobbyView;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::heat.lobby.league.LeaguesInLobbyController controller = ((global::heat.lobby.league.LeaguesInLobbyController) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			controller.lobbyView = this.lobbyView;
			return null;
		}
		
		
		public global::heat.lobby.presenters.HeatLobbyViewPresenter lobbyView;
		
	}
}
