/*
 * Presenter of the league-end popup variant that uses SceneResultsMedalView. Construction and the
 * popup flow come from LeagueEndBasePopupPresenter. After the base setup, this class switches the
 * view's states twice: first on the zone the league ended in, then on the final position.
 */
namespace lorvinor.leagues.leagueend.newpopups.medals
{
	/// <summary>
	/// The league end popup with a medal: the first three places of the league win a gold,
	/// silver or bronze medal that lands in the popup; the zone looks as in the simple popup.
	/// </summary>
	public class LeagueEndMedalsPopupPresenter : global::lorvinor.leagues.leagueend.newpopups.LeagueEndBasePopupPresenter<global::heat.views.lobby.popups.leagueResultsV3.SceneResultsMedalView>
	{
		public LeagueEndMedalsPopupPresenter(global::britevex.shared.UIFactory uiFactory, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::lorvinor.formatting.amount.IAmountFormatter chipsAmountFormatter, global::lorvinor.leagues.leagueend.newpopups.LeagueEndPositiveMultiplierFormatter leagueMultiplierFormatter, global::heat.rings.collectringspoints.CollectRingsPointsAnimation collectRingPointsAnimation, global::heat.rings.formatting.IRingsPointsFormatter ringPointsFormatter) : base(uiFactory, leagueLogosHelper, chipsAmountFormatter, leagueMultiplierFormatter, collectRingPointsAnimation, ringPointsFormatter)
		{
		}
		
		
		/// <summary>
		/// Matches the view type argument given to the base class, so this.popup.view is a
		/// SceneResultsMedalView.
		/// </summary>
		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.leagueResultsV3.SceneResultsMedalView);
		}
		
		
		public override void setupData(global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData data)
		{
			// Base setup runs first, and the zone and medal states below are applied on top of it.
			base.setupData(data);
			global::heat.views.lobby.popups.leagueResultsV3.SceneResultsMedalView view = this.popup.view;
			// Unlike the simple popup, a promotion here always shows the promotion text and glow;
			// isLeaguePlayoffAfter is not read.
			switch (data.endedInZone)
			{
				case "PROMOTION_ZONE":
				{
					view.title_Promotion();
					view.particleLogo_Promotion();
					view.promotionTxt_Promotion();
					view.leagueEndedGlow_Promotion();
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
				
				
				// Any zone string other than the two above, null included, shows every relegation
				// state.
				default:
				{
					view.title_Relegation();
					view.particleLogo_Relegation();
					view.promotionTxt_Relegation();
					view.leagueEndedGlow_Relegation();
					break;
				}
				
			}
			
			// The medal switch runs after the zone switch and sets only medal states, so the two
			// are independent. For example, position 2 in SAFE_ZONE gives the safe title with the
			// second medal.
			switch (data.position)
			{
				case 1:
				{
					view.medal_Medal1();
					view.particleMedal_Medal1();
					break;
				}
				
				
				case 2:
				{
					view.medal_Medal2();
					view.particleMedal_Medal2();
					break;
				}
				
				
				case 3:
				{
					view.medal_Medal3();
					view.particleMedal_Medal3();
					break;
				}
				
				
				// Positions outside 1 to 3, such as 4 or 0, show the empty medal and start no
				// medal particles.
				default:
				{
					view.medal_MedalEmpty();
					break;
				}
				
			}
			
		}
		
		
	}
}
