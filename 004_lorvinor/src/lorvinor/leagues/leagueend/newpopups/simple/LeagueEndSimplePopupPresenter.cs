/*
 * Presenter of the league-end popup variant that uses SceneResultsView. It relies on the base
 * presenter for construction and flow, and after the base setup it sets the view's title, logo
 * particles, text and glow from the zone the league ended in. Only the promotion case looks at
 * isLeaguePlayoffAfter.
 */
namespace lorvinor.leagues.leagueend.newpopups.simple
{
	/// <summary>
	/// The league end popup of a league that ended in a zone: the title, logo particles, result
	/// text and glow of promotion, staying or relegation; a promotion into the league of the
	/// playoffs reads as a qualification.
	/// </summary>
	public class LeagueEndSimplePopupPresenter : global::lorvinor.leagues.leagueend.newpopups.LeagueEndBasePopupPresenter<global::heat.views.lobby.popups.leagueResultsV3.SceneResultsView>
	{
		public LeagueEndSimplePopupPresenter(global::britevex.shared.UIFactory uiFactory, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::lorvinor.formatting.amount.IAmountFormatter chipsAmountFormatter, global::lorvinor.leagues.leagueend.newpopups.LeagueEndPositiveMultiplierFormatter leagueMultiplierFormatter, global::heat.rings.collectringspoints.CollectRingsPointsAnimation collectRingPointsAnimation, global::heat.rings.formatting.IRingsPointsFormatter ringPointsFormatter) : base(uiFactory, leagueLogosHelper, chipsAmountFormatter, leagueMultiplierFormatter, collectRingPointsAnimation, ringPointsFormatter)
		{
		}
		
		
		public override global::System.Type getViewType()
		{
			// Matches the view type argument of the base class, so this.popup.view is a
			// SceneResultsView.
			return typeof(global::heat.views.lobby.popups.leagueResultsV3.SceneResultsView);
		}
		
		
		public override void setupData(global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData data)
		{
			// Base setup runs before the zone states are applied.
			base.setupData(data);
			global::heat.views.lobby.popups.leagueResultsV3.SceneResultsView view = this.popup.view;
			switch (data.endedInZone)
			{
				case "PROMOTION_ZONE":
				{
					view.title_Promotion();
					view.particleLogo_Promotion();
					// Title and logo particles stay those of promotion; only the text and glow
					// switch to the qualification states.
					if (data.isLeaguePlayoffAfter)
					{
						view.promotionTxt_Qualification();
						view.leagueEndedGlow_Qualification();
					}
					else
					{
						view.promotionTxt_Promotion();
						view.leagueEndedGlow_Promotion();
					}
					
					break;
				}
				
				
				case "SAFE_ZONE":
				{
					view.title_Safe();
					view.particleLogo_Safe();
					view.promotionTxt_Safe();
					view.leagueEndedGlow_Safe();
					break;
				}
				
				
				// Any other zone value, null included, falls back to the relegation states.
				default:
				{
					view.title_Relegation();
					view.particleLogo_Relegation();
					view.promotionTxt_Relegation();
					view.leagueEndedGlow_Relegation();
					break;
				}
				
			}
			
		}
		
		
	}
}
