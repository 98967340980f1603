/*
 * Styles the playoffs results view into one of three looks. setupData lets the base presenter fill
 * the shared data first, then picks a look from the final position and the playoff flag.
 * getViewType names the same view type the class is generic over.
 */
namespace lorvinor.leagues.leagueend.newpopups.playoffs
{
	/// <summary>
	/// The league end popup of the league of the playoffs: the winner of the league is the
	/// champion, a player who kept his place in it is qualified again, the others are eliminated
	/// from it.
	/// </summary>
	public class LeagueEndPlayoffsPopupPresenter : global::lorvinor.leagues.leagueend.newpopups.LeagueEndBasePopupPresenter<global::heat.views.lobby.popups.leagueResultsV3.SceneResultsPlayoffsView>
	{
		public LeagueEndPlayoffsPopupPresenter(global::britevex.shared.UIFactory uiFactory, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::lorvinor.formatting.amount.IAmountFormatter chipsAmountFormatter, global::lorvinor.leagues.leagueend.newpopups.LeagueEndPositiveMultiplierFormatter leagueMultiplierFormatter, global::heat.rings.collectringspoints.CollectRingsPointsAnimation collectRingPointsAnimation, global::heat.rings.formatting.IRingsPointsFormatter ringPointsFormatter) : base(uiFactory, leagueLogosHelper, chipsAmountFormatter, leagueMultiplierFormatter, collectRingPointsAnimation, ringPointsFormatter)
		{
		}
		
		
		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.leagueResultsV3.SceneResultsPlayoffsView);
		}
		
		
		public override void setupData(global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData data)
		{
			// The base setup runs before the view is restyled below, so these four calls act last
			// on the title, logo particles, text and glow.
			base.setupData(data);
			global::heat.views.lobby.popups.leagueResultsV3.SceneResultsPlayoffsView view = this.popup.view;
			// Position 1 is checked before isLeaguePlayoffAfter, so a winner gets the champion
			// look even when that flag is also set.
			if (( data.position == 1 ))
			{
				view.title_Promotion();
				view.particleLogo_Promotion();
				view.promotionTxt_Champion();
				view.leagueEndedGlow_Champion();
			}
			else if (data.isLeaguePlayoffAfter)
			{
				// This branch covers a player who did not win but stays in the playoffs league. It
				// gets the safe title with qualification text.
				view.title_Safe();
				view.particleLogo_Safe();
				view.promotionTxt_Qualification();
				view.leagueEndedGlow_Qualification();
			}
			else
			{
				// Every other case gets the relegation look with elimination text. That is any
				// position other than 1 with the flag false.
				view.title_Relegation();
				view.particleLogo_Relegation();
				view.promotionTxt_Elimination();
				view.leagueEndedGlow_Elimination();
			}
			
		}
		
		
	}
}
