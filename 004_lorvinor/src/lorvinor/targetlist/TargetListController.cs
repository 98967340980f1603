namespace lorvinor.targetlist {
	/// <summary>
	/// The target list at the table: the player's place in his league with the competitors just
	/// above and below him, in the canvas it is given. The list of the playoffs league has its own
	/// look; the list of a league with a jump has the jump-now indicator. After a hand that may
	/// have moved the player, the league lobby is read again and the
	/// list climbs, goes down or counts the player's points up to the new places; the table is told
	/// when the animation starts and when the list is up to date. A league without competitors
	/// shows the empty panel. A tap on a row asks for that player's profile (openProfileClicked).
	/// </summary>
	public class TargetListController : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable {
		public TargetListController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.leagueservice.LeagueService leagueService) {
			this._presenterFactory = presenterFactory;
			this._leagueService = leagueService;
			this.openProfileClicked = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			this.isUpdating = false;
			this._competitors = new global::Array<object>();
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::lorvinor.leagueservice.LeagueService _leagueService;
		
		/// <summary>
		/// The external id of the player whose row was tapped.
		/// </summary>
		public global::momo.signals.SignalBase1<object> openProfileClicked;
		
		/// <summary>
		/// True from the start of an update after a hand until the list shows its outcome.
		/// </summary>
		public bool isUpdating;
		
		public global::lorvinor.targetlist.TargetListPresenter _presenter;
		
		public global::lorvinor.utils.ActionPlayer _actionPlayer;
		
		/// <summary>
		/// The rows shown (CompetitorModel), from the top.
		/// </summary>
		public global::Array<object> _competitors;
		
		/// <summary>
		/// The jump-now indicator in the league jump list's jumpNowCont; null in other lists.
		/// </summary>
		public global::lorvinor.targetlist.leaguejump.JumpNowIndicatorPresenter _jumpNow;
		
		/// <summary>
		/// The list's presenter is made for the player's league, the playoffs one for a playoff
		/// league, the league jump one for a league with a jump, and goes into the canvas.
		/// </summary>
		public override global::hxasync.Task<global::Unit> onInitializeAsync(global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::lorvinor.targetlist.TargetListController _gthis = this;
			global::hxasync.TaskCompletionSource<global::Unit> ___tcs = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::haxe.lang.Function ___error = new global::lorvinor.targetlist.TargetListController_onInitializeAsync_546__Fun(___tcs);
			global::haxe.lang.Function ___tryCatch = new global::lorvinor.targetlist.TargetListController_onInitializeAsync_366__Fun(___error);
			try {
				global::hxasync.Task<global::lorvinor.targetlist.TargetListPresenter> awaiter = null;
				if (( this._leagueService.get_hasLeagueData() && this._leagueService.checkPlayoffLeagueId(this._leagueService.leagueData.league.leagueId) )) {
					awaiter = global::lorvinor.targetlist.TargetListController.asTargetList<global::lorvinor.targetlist.playoffs.TargetListWithPlayoffsPresenter>(this._presenterFactory.createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_playoffs_TargetListWithPlayoffsPresenter(typeof(global::lorvinor.targetlist.playoffs.TargetListWithPlayoffsPresenter), cancellationToken));
				}
				else if (( this._leagueService.get_hasLeagueData() && ( this._leagueService.leagueData.leagueJump != null ) )) {
					awaiter = global::lorvinor.targetlist.TargetListController.asTargetList<global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter>(this._presenterFactory.createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_leaguejump_TargetListWithLeagueJumpPresenter(typeof(global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter), cancellationToken));
				}
				else {
					awaiter = global::lorvinor.targetlist.TargetListController.asTargetList<global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter>(this._presenterFactory.createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_TargetListWithJumpsAndRocketsPresenter(typeof(global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter), cancellationToken));
				}
				
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.targetlist.TargetListPresenter>(awaiter.getAwaiter()).continueWith<object>(new global::lorvinor.targetlist.TargetListController_onInitializeAsync_33__Fun(_gthis, ___tryCatch, ___tcs), null, null).continueWith<object>(new global::lorvinor.targetlist.TargetListController_onInitializeAsync_39__Fun(___tryCatch), null, null);
			}
			catch (global::System.Exception ex) {
				global::haxe.lang.Exceptions.exception = ex;
				___tryCatch.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? (((global::haxe.lang.HaxeException) (ex) ).obj) : ((object) (ex) ) ));
			}
			
			return ___tcs.task;
		}
		
		
		/// <summary>
		/// The task of a list of some kind, as the task of a target list.
		/// </summary>
		public static global::hxasync.Task<global::lorvinor.targetlist.TargetListPresenter> asTargetList<T>(global::hxasync.Task<T> task) where T : global::lorvinor.targetlist.TargetListPresenter {
			return task.onSuccess<global::lorvinor.targetlist.TargetListPresenter>(new global::lorvinor.targetlist.TargetListController_asTargetList_60__Fun<T>(), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
		public override void onStart() {
			this._presenter.targetListPlayerSelected.add(new global::haxe.lang.Closure(this, "onPlayerSelected", 1342810203));
			this.showLeague();
		}
		
		
		public override void onStop() {
			this._presenter.targetListPlayerSelected.remove(new global::haxe.lang.Closure(this, "onPlayerSelected", 1342810203));
		}
		
		
		public override void onDispose() {
			this._actionPlayer.clear();
			if (( this._jumpNow != null )) {
				this._jumpNow.Dispose();
			}
			
			this._presenter.Dispose();
		}
		
		
		/// <summary>
		/// The league, its time left and the rows around the player; the empty panel when the
		/// league has no competitors.
		/// </summary>
		public virtual void showLeague() {
			global::lorvinor.leagueservice.data.lobby.LobbyResultDto leagueData = this._leagueService.leagueData;
			global::Array<object> competitors = this.getTargetCompetitors();
			if (( competitors.length == 0 )) {
				this._competitors = competitors;
				this._presenter.showEmptyPanel();
				return;
			}
			
			this._presenter.setLeagueData(leagueData.league.leagueId, leagueData.subdivision.endTime);
			this.showCompetitors(competitors);
			this._presenter.showPanel();
			this.showLeagueJump();
		}
		
		
		public virtual void onJumpNowIndicator(global::hxasync.Task<global::lorvinor.targetlist.leaguejump.JumpNowIndicatorPresenter> task) {
			if (( task.get_isFaulted() || task.get_isCancelled() )) {
				return;
			}
			
			this._jumpNow = task.get_result().@value;
			this._presenter.view.jumpNowCont.AddChild(this._jumpNow.view);
			this.showLeagueJump();
		}
		
		
		/// <summary>
		/// The indicator set up for the league's jump (the points it takes, shown from its reveal
		/// points on, the league it leads to) with the player's points.
		/// </summary>
		public virtual void showLeagueJump() {
			if (( this._jumpNow == null )) {
				return;
			}
			
			global::lorvinor.leagueservice.data.league.LeagueJumpSettingsDto jump = this._leagueService.leagueData.leagueJump;
			global::lorvinor.models.CompetitorModel user = global::lorvinor.logic.LeagueHelper.getCurrentUserFromSnapshot(this.getTargetCompetitors());
			this._jumpNow.reset();
			if (( ( jump != null ) && ( user != null ) )) {
				this._jumpNow.setup(jump.targetPoints, jump.revealFromPoints, jump.nextLeagueId, jump.nextLeagueName);
				this._jumpNow.forceUpdateProgress(user.winningPoints, new global::haxe.lang.Null<bool>(false, true));
			}
			
		}
		
		
		/// <summary>
		/// After a hand the indicator shows itself once the player's points reach the jump's reveal
		/// points and fills toward the jump. A player now in the league the jump led to has made
		/// it: the bar fills to its end and flames; the next update sets it up for the new league's
		/// jump.
		/// </summary>
		public virtual void updateLeagueJump() {
			global::lorvinor.leagueservice.data.lobby.LobbyResultDto leagueData = this._leagueService.leagueData;
			global::lorvinor.models.CompetitorModel user = global::lorvinor.logic.LeagueHelper.getCurrentUserFromSnapshot(this.getTargetCompetitors());
			if (( ( this._jumpNow == null ) || ( user == null ) )) {
				return;
			}
			
			global::Evtero.Scene.V3.Widgets.ProgressBarNode bar = this._jumpNow.view.progress;
			if (( ( leagueData.league.leagueId == this._jumpNow._leagueId ) && ( bar.Numeric.Value < bar.Numeric.Max ) )) {
				this._jumpNow.forceUpdateProgress(bar.Numeric.Max, new global::haxe.lang.Null<bool>(true, true));
			}
			else if (( ( leagueData.leagueJump == null ) || ( leagueData.leagueJump.nextLeagueId != this._jumpNow._leagueId ) )) {
				this.showLeagueJump();
			}
			else {
				this._jumpNow.displayForPoints(user.winningPoints, true);
				this._jumpNow.updateProgress(user.winningPoints);
			}
			
		}
		
		
		/// <summary>
		/// The rows around the player in the league lobby read last (at most three); none without
		/// league data or when the player is not in the score table.
		/// </summary>
		public virtual global::Array<object> getTargetCompetitors() {
			global::lorvinor.leagueservice.data.lobby.LobbyResultDto leagueData = this._leagueService.leagueData;
			if (( ( leagueData == null ) || ( leagueData.scoreTable == null ) )) {
				return new global::Array<object>();
			}
			
			return global::lorvinor.logic.LeagueHelper.getTargetCompetitors(leagueData.scoreTable, leagueData.userId);
		}
		
		
		public virtual void showCompetitors(global::Array<object> competitors) {
			this._competitors = competitors;
			this._presenter.set_competitorsData(competitors);
			this._presenter.hideCalculatingState();
		}
		
		
		public virtual void onPlayerSelected(global::lorvinor.models.CompetitorModel competitor) {
			this.openProfileClicked.emit(competitor.userId);
		}
		
		
		/// <summary>
		/// The players in the list (UserId by their external id), from the top; the profile popup
		/// opened from the list goes through them.
		/// </summary>
		public virtual global::Array<object> getPlayerIds() {
			global::Array<object> playerIds = new global::Array<object>();
			int i = 0;
			while (( i < this._competitors.length )) {
				global::lorvinor.models.CompetitorModel competitor = ((global::lorvinor.models.CompetitorModel) (this._competitors[i]) );
				i++;
				if (( competitor != null )) {
					playerIds.push(new global::lorvinor.models.UserId(0, competitor.userId));
				}
				
			}
			
			return playerIds;
		}
		
		
		/// <summary>
		/// Where the player's league points are on screen; the orbs of a won hand fly there.
		/// </summary>
		public virtual global::Evtero.Vector2D getCurrentPlayerOrbsEndPoint() {
			return this._presenter.leaguePointsWorldPosition();
		}
		
		
		/// <summary>
		/// A hand ended: the league lobby is read again and the list moves to it. animationStarted
		/// is called as the list starts to move, updateFinished with pokerRoundInfo once it shows
		/// the new places.
		/// </summary>
		public virtual void updateAfterHand(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::haxe.lang.Function animationStarted, global::haxe.lang.Function updateFinished) {
			this.isUpdating = true;
			this._leagueService.updateLeagueData(this.get_stopToken()).continueWith<object>(new global::lorvinor.targetlist.TargetListController_updateAfterHand_178__Fun(pokerRoundInfo, animationStarted, updateFinished, this), null, null);
		}
		
		
		/// <summary>
		/// The animation from the rows shown to the new ones: the rows pass each other when the
		/// player went up or down (the places between filled from the score table), or the player's
		/// points count up when he kept his place. Null when there is nothing to animate.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getUpdateAnimation(global::Array<object> newCompetitors) {
			global::lorvinor.models.CompetitorModel oldUser = global::lorvinor.logic.LeagueHelper.getCurrentUserFromSnapshot(this._competitors);
			global::lorvinor.models.CompetitorModel newUser = global::lorvinor.logic.LeagueHelper.getCurrentUserFromSnapshot(newCompetitors);
			if (( ( ( oldUser == null ) || ( newUser == null ) ) || ( ( this._competitors.length < 3 ) || ( newCompetitors.length < 3 ) ) )) {
				return null;
			}
			
			if (( newUser.position == oldUser.position )) {
				if (( newUser.winningPoints == oldUser.winningPoints )) {
					return null;
				}
				
				return this._presenter.userPointsAnimation(this._competitors.indexOf(oldUser, default(global::haxe.lang.Null<int>)), newUser.winningPoints, newUser.position);
			}
			
			global::Array<object> rows = global::lorvinor.logic.LeagueHelper.mergeTargetListSnapshots(this._competitors, newCompetitors, this._leagueService.leagueData.scoreTable);
			rows.reverse();
			if (( newUser.position < oldUser.position )) {
				return this._presenter.climbingUpAnimation(rows);
			}
			
			return this._presenter.goingDownAnimation(rows);
		}
		
		
	}
}
