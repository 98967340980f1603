/*
 * A subclass of TargetListPresenter that changes three things. After the base sets up the view, it
 * switches two backgrounds to their playoffs variant. It overrides the glow only for the promotion
 * zone status. It builds its rows through the presenter factory. All other behaviour, and all
 * dependencies, are the base class's.
 */
namespace lorvinor.targetlist.playoffs
{
	/// <summary>
	/// The target list of the league that leads to the playoffs: the logo and timer backgrounds
	/// have their playoffs look, the promotion zone glows in the playoffs colour, and the rows are
	/// TargetCompetitorWithPlayoffsPresenter rows.
	/// </summary>
	public class TargetListWithPlayoffsPresenter : global::lorvinor.targetlist.TargetListPresenter
	{
		/// <summary>
		/// Builds the object without running any setup; no field is assigned.
		/// </summary>
		public TargetListWithPlayoffsPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public TargetListWithPlayoffsPresenter(global::britevex.shared.UIFactory uiFactory, global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// All five dependencies go unchanged to the base setup; this class keeps none of its
			// own.
			global::lorvinor.targetlist.playoffs.TargetListWithPlayoffsPresenter.__hx_ctor_pf_targetlist_playoffs_TargetListWithPlayoffsPresenter(this, uiFactory, presenterFactory, leagueLogosHelper, abTestProvider, analyticsTracker);
		}
		
		
		public static void __hx_ctor_pf_targetlist_playoffs_TargetListWithPlayoffsPresenter(global::lorvinor.targetlist.playoffs.TargetListWithPlayoffsPresenter __hx_this, global::britevex.shared.UIFactory uiFactory, global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker)
		{
			global::lorvinor.targetlist.TargetListPresenter.__hx_ctor_pf_targetlist_TargetListPresenter(__hx_this, uiFactory, presenterFactory, leagueLogosHelper, abTestProvider, analyticsTracker);
		}
		
		
		public override void initWithView(global::heat.views.lobby.games.league.LeagueView view)
		{
			base.initWithView(view);
			// Runs after base.initWithView, since these calls use the view that the base leaves in
			// this.view.
			this.view.bgLeagueLogo_Playoffs();
			this.view.bgTimer_Playoffs();
		}
		
		
		public override void setGlowColor(string status)
		{
			// Uses string equality; any other status, null included, falls through to the base
			// glow.
			if (( status == global::lorvinor.targetlist.TargetCompetitorPresenter.PROMOTION_ZONE ))
			{
				this.view.big_glow_GlowPlayoffs();
				this.view.user_glow_GlowPlayoffs();
				return;
			}
			
			base.setGlowColor(status);
		}
		
		
		public override global::lorvinor.targetlist.TargetCompetitorPresenter createTargetCompetitorPresenter()
		{
			// Returns a new row presenter on every call, created by the factory for the playoffs
			// row type.
			return this._presenterFactory.createAndInitialize_heat_views_lobby_games_league_SceneUserView_pf_targetlist_playoffs_TargetCompetitorWithPlayoffsPresenter(typeof(global::lorvinor.targetlist.playoffs.TargetCompetitorWithPlayoffsPresenter));
		}
		
		
	}
}
