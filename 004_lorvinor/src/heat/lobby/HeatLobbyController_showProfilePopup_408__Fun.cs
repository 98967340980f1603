namespace heat.lobby
{
	/// <summary>
	/// A league competitor as the profile popup finds him: by his external id only. It holds no
	/// state, so one instance is shared.
	/// </summary>
	public class HeatLobbyController_showProfilePopup_408__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_showProfilePopup_408__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.leagueservice.data.league.LeagueCompetitorDto competitor = ((global::lorvinor.leagueservice.data.league.LeagueCompetitorDto) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			return new global::lorvinor.models.UserId(0d, competitor.userId);
		}
		
		
		public static HeatLobbyController_showProfilePopup_408__Fun __hx_current;
		
	}
}
