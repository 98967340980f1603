namespace lorvinor.leagues.leagueend {
	/// <summary>
	/// The popup of a league that ended for the player, from its league-end bonus (set before it
	/// is initialized): the playoffs popup when the ended league was a playoff league, the medals
	/// popup for the first three places, the simple one otherwise. It runs the popup's steps: the
	/// results, the prize collected (the bonus claimed from the user bonuses), the crowns of the
	/// same subdivision collected into the player's ring (or the error when that fails), the new
	/// league's benefits and the final animation, and a playoffs champion's trophy; then the popup closes and the controller ends.
	/// When the popup's timeline shows the top panel, the balance (with the prize) is read again from the server.
	/// </summary>
	public class LeagueEndPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::hxautofac.IInjectable {
		public LeagueEndPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.bonus.BonusService bonusService, global::heat.rings.RingsService ringsService, global::lorvinor.profile.IUpdatePlayerBalanceService updateBalanceService) {
			this._presenterFactory = presenterFactory;
			this._bonusService = bonusService;
			this._ringsService = ringsService;
			this._updateBalanceService = updateBalanceService;
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::heat.bonus.BonusService _bonusService;
		
		public global::heat.rings.RingsService _ringsService;
		
		public global::lorvinor.profile.IUpdatePlayerBalanceService _updateBalanceService;
		
		public global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData leagueEndBonus;
		
		public global::lorvinor.leagues.leagueend.newpopups.INewLeagueEndPopup _popupPresenter;
		
		public global::sydenor.common.ui.Popup<global::lorvinor.leagues.leagueend.LeagueEndedPopupResult> _popup;
		
		public override void onInitialize() {
			this._popupPresenter = this.createPopupPresenter(this.leagueEndBonus);
			this._popup = ((global::sydenor.common.ui.Popup<global::lorvinor.leagues.leagueend.LeagueEndedPopupResult>) (global::haxe.lang.Runtime.getField(this._popupPresenter, "popup", 1184172588, true)) );
			this._popupPresenter.setupData(this.leagueEndBonus);
			((global::momo.signals.SignalBase1<double>) (global::haxe.lang.Runtime.getField(this._popupPresenter, "onShowTopPanel", 1621048843, true)) ).@add(new global::haxe.lang.Closure(this, "onShowTopPanel", 1621048843));
		}
		
		
		/// <summary>
		/// The prize is on the server's balance once claimed: the top panel shows the balance read again.
		/// </summary>
		public virtual void onShowTopPanel(double prizeAmount) {
			this._updateBalanceService.updateUserBalance(this.get_stopToken());
		}
		
		
		public virtual global::lorvinor.leagues.leagueend.newpopups.INewLeagueEndPopup createPopupPresenter(global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData bonus) {
			if (bonus.isLeaguePlayoffBefore) {
				return this._presenterFactory.createAndInitializePopup_pf_leagues_leagueend_LeagueEndedPopupResult_heat_views_lobby_popups_leagueResultsV3_SceneResultsPlayoffsView_pf_leagues_leagueend_newpopups_playoffs_LeagueEndPlayoffsPopupPresenter(typeof(global::lorvinor.leagues.leagueend.newpopups.playoffs.LeagueEndPlayoffsPopupPresenter));
			}
			
			if (( ( bonus.position >= 1 ) && ( bonus.position <= 3 ) )) {
				return this._presenterFactory.createAndInitializePopup_pf_leagues_leagueend_LeagueEndedPopupResult_heat_views_lobby_popups_leagueResultsV3_SceneResultsMedalView_pf_leagues_leagueend_newpopups_medals_LeagueEndMedalsPopupPresenter(typeof(global::lorvinor.leagues.leagueend.newpopups.medals.LeagueEndMedalsPopupPresenter));
			}
			
			return this._presenterFactory.createAndInitializePopup_pf_leagues_leagueend_LeagueEndedPopupResult_heat_views_lobby_popups_leagueResultsV3_SceneResultsView_pf_leagues_leagueend_newpopups_simple_LeagueEndSimplePopupPresenter(typeof(global::lorvinor.leagues.leagueend.newpopups.simple.LeagueEndSimplePopupPresenter));
		}
		
		
		/// <summary>
		/// The popup is shown and its steps run one after another (LeagueEndPopupController_onStart
		/// step 0 first); nobody awaits them, so an error ends up logged and the popup closes.
		/// </summary>
		public override void onStart() {
			this.viewContext.show<global::lorvinor.leagues.leagueend.LeagueEndedPopupResult>(this._popup, this.get_stopToken(), default(global::sydenor.common.ui.IShowingBehavior), new global::haxe.lang.Null<bool>(false, true));
			new global::lorvinor.leagues.leagueend.LeagueEndPopupController_onStart_64__Fun(0, this).__hx_invoke1_o(0.0, global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null));
		}
		
		
		/// <summary>
		/// The crowns of the ended league go into the player's ring in progress: the points it had
		/// plus the crowns. Without a ring in progress the crowns are only claimed.
		/// </summary>
		public virtual global::heat.rings.collectringspoints.CollectRingPointsResult getCollectedCrowns() {
			global::heat.rings.dto.RingDto ring = ( ( this._ringsService.data == null ) ? null : this._ringsService.data.getProgressingRing() );
			if (( ring == null )) {
				return global::heat.rings.collectringspoints.CollectRingPointsResult.Skipped;
			}
			
			return global::heat.rings.collectringspoints.CollectRingPointsResult.Collected(this.leagueEndBonus.relatedCrownsBonus, ( ring.currentPoints + this.leagueEndBonus.relatedCrownsBonus ));
		}
		
		
		/// <summary>
		/// The playoffs champion's trophy: its popup shows until Continue closes it.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> showTrophyWon(global::hxasync.Task<global::lorvinor.leagues.playoffs.trophy.PlayoffsTrophyWonPopupPresenter> task) {
			this._trophyPresenter = task.get_result().@value;
			return this.viewContext.show<global::Unit>(this._trophyPresenter.popup, this.get_stopToken(), default(global::sydenor.common.ui.IShowingBehavior), new global::haxe.lang.Null<bool>(false, true)).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onTrophyPopupClosed", 2037241801), null, null);
		}
		
		
		public global::lorvinor.leagues.playoffs.trophy.PlayoffsTrophyWonPopupPresenter _trophyPresenter;
		
		public virtual global::Unit onTrophyPopupClosed(global::hxasync.Task<global::core.OperationResult<global::Unit>> task) {
			this._trophyPresenter.Dispose();
			return global::Unit.NOTHING;
		}
		
		
		public override void onDispose() {
			this._popupPresenter.dispose();
		}
		
		
	}
}
