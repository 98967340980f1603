/*
 * Wraps a zero-argument function in a parameterless Delegate method, used for the info button's
 * Clicked -= in Dispose. Calls through the dynamic path and through Delegate both run the listener
 * and give back nothing.
 */
namespace heat.lobby.league {
	public class LeaguesInLobbyPresenter_Dispose_110__Fun : haxe.lang.Function {
		public LeaguesInLobbyPresenter_Dispose_110__Fun(global::haxe.lang.Function listener) : base(0, 0) {
			#line 134 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this.listener = listener;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 134 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this.Delegate();
			#line 134 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			return default(object);
		}
		
		
		public void Delegate() {
			#line 134 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// Calls the wrapped function with no arguments and ignores its result.
			this.listener.__hx_invoke0_o();
		}
		
		
		public global::haxe.lang.Function listener;
		
	}
}
