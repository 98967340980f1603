/*
 * Holds the bonus captured from showLeagueEndPopup. When invoked with a LeagueEndPopupController,
 * it assigns that bonus to the controller's leagueEndBonus field and returns null, doing nothing
 * else.
 */
namespace heat.lobby.league {
	/// <summary>
	/// Gives the league end popup controller its bonus before it is initialized.
	/// </summary>
	public class LeaguesInLobbyController_showLeagueEndPopup_90__Fun : haxe.lang.Function {
		public LeaguesInLobbyController_showLeagueEndPopup_90__Fun(global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData bonus) : base(1, 0) {
			this.bonus = bonus;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The controller comes in the object slot unless that slot holds undefined; an
			// argument of another type fails at this cast.
			global::lorvinor.leagues.leagueend.LeagueEndPopupController controller = ((global::lorvinor.leagues.leagueend.LeagueEndPopupController) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			controller.leagueEndBonus = this.bonus;
			return null;
		}
		
		
		public global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData bonus;
		
	}
}
