/*
 * Zero-argument callback that calls the stored listener with no arguments and returns null, so the
 * listener's own return value is dropped.
 */
namespace lorvinor.leagues.leagueend.newpopups {
	using System;
	using haxe.lang;
	
	
	public class LeagueEndBasePopupPresenter_onPopupFinishedEvent_281__Fun : Function {
		
		public LeagueEndBasePopupPresenter_onPopupFinishedEvent_281__Fun(Function listener) : base(0, 0) {
			this.listener = listener;
		}
		
		
		public Function listener;
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return default(object);
		}
		
		
		public void Delegate() {
			this.listener.__hx_invoke0_o();
		}
	}
}
