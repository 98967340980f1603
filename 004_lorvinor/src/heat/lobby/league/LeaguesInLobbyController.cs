namespace heat.lobby.league {
	/// <summary>
	/// The league panel of the lobby: its presenter shows the player's league from the league
	/// service and follows each new league lobby the service reads. A player's row opens his
	/// profile, the info button the league info popup; the league is read again when its time is
	/// up. The popups of the leagues that ended for the player come one after another. It opens
	/// the playoffs schedule popup and the league info popup when asked
	/// (ShowPlayoffsScheduleEvent, ShowLeagueInfoPopupAtLobbyEvent). lobbyView is the lobby screen
	/// it lives in, set before it is initialized.
	/// </summary>
	public class LeaguesInLobbyController : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable {
		public LeaguesInLobbyController(global::britevex.shared.ControllerFactory controllerFactory, global::lorvinor.leagueservice.LeagueService leagueService, global::Autofac.IComponentContext componentContext, global::lorvinor.presenters.SpinnerOverlayFactory spinnerOverlayFactory) {
			this._controllerFactory = controllerFactory;
			this._leagueService = leagueService;
			this._componentContext = componentContext;
			this._spinnerOverlay = spinnerOverlayFactory.get_spinner();
		}
		
		
		public global::britevex.shared.ControllerFactory _controllerFactory;
		
		public global::lorvinor.leagueservice.LeagueService _leagueService;
		
		public global::Autofac.IComponentContext _componentContext;
		
		public global::lorvinor.presenters.SpinnerOverlay _spinnerOverlay;
		
		public global::heat.lobby.presenters.HeatLobbyViewPresenter lobbyView;
		
		public global::heat.lobby.league.LeaguesInLobbyPresenter _presenter;
		
		/// <summary>
		/// The league end popup shown now, if any; the others wait for it.
		/// </summary>
		public global::lorvinor.leagues.leagueend.LeagueEndPopupController _leagueEndPopup;
		
		public override void onInitialize() {
			this._presenter = ((global::heat.lobby.league.LeaguesInLobbyPresenter) (global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::heat.lobby.league.LeaguesInLobbyPresenter))) );
			this._presenter.initWithView(this.lobbyView.view);
		}
		
		
		public override void onStart() {
			this._presenter.leaguePlayerClicked.add(new global::haxe.lang.Closure(this, "onLeaguePlayerClicked", 731518520));
			this._presenter.leagueEnded.add(new global::haxe.lang.Closure(this, "onLeagueEnded", 1978125292));
			this._presenter.leagueInfoButtonClicked.add(new global::haxe.lang.Closure(this, "showLeagueInfoPopup", 1377266866));
			this._leagueService.leagueDataUpdated.add(new global::haxe.lang.Closure(this, "showLeagueData", 109325526));
			this._leagueService.leagueEndBonusesUpdated.add(new global::haxe.lang.Closure(this, "showLeagueEndPopup", 1640118525));
			this.showLeagueData();
			this.showLeagueEndPopup();
			this._leagueService.loadPlayoffs(this.get_stopToken());
		}
		
		
		public override void onStop() {
			this._presenter.leaguePlayerClicked.remove(new global::haxe.lang.Closure(this, "onLeaguePlayerClicked", 731518520));
			this._presenter.leagueEnded.remove(new global::haxe.lang.Closure(this, "onLeagueEnded", 1978125292));
			this._presenter.leagueInfoButtonClicked.remove(new global::haxe.lang.Closure(this, "showLeagueInfoPopup", 1377266866));
			this._leagueService.leagueDataUpdated.remove(new global::haxe.lang.Closure(this, "showLeagueData", 109325526));
			this._leagueService.leagueEndBonusesUpdated.remove(new global::haxe.lang.Closure(this, "showLeagueEndPopup", 1640118525));
		}
		
		
		public override void onDispose() {
			this._presenter.Dispose();
		}
		
		
		/// <summary>
		/// The league lobby read last, or the "calculating" state while there is none.
		/// </summary>
		public virtual void showLeagueData() {
			global::lorvinor.leagueservice.data.lobby.LobbyResultDto leagueData = this._leagueService.leagueData;
			this._presenter.setLeagueData(leagueData, ( ( leagueData == null ) ? null : leagueData.userId ));
		}
		
		
		/// <summary>
		/// The popup of the next league-end bonus the league service read, one at a time; when it
		/// ends the league lobby is read again, for the league the player is in now, and the next
		/// one follows.
		/// </summary>
		public virtual void showLeagueEndPopup() {
			if (( ( this._leagueEndPopup != null ) || ( this._leagueService.leagueEndBonuses.length == 0 ) )) {
				return;
			}
			
			global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData bonus = ((global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData) (this._leagueService.leagueEndBonuses.shift().@value) );
			this._leagueEndPopup = this._controllerFactory.createEx<global::lorvinor.leagues.leagueend.LeagueEndPopupController>(typeof(global::lorvinor.leagues.leagueend.LeagueEndPopupController), null).@set(new global::heat.lobby.league.LeaguesInLobbyController_showLeagueEndPopup_90__Fun(bonus)).withContext(this.viewContext).build();
			this._leagueEndPopup.get_result().continueWith<object>(new global::heat.lobby.league.LeaguesInLobbyController_showLeagueEndPopup_91__Fun(this._leagueEndPopup, this), null, null);
			this.addController(this._leagueEndPopup);
		}
		
		
		public virtual void onLeaguePlayerClicked(global::lorvinor.models.LeaguePlayerModel leaguePlayer) {
			this.dispatchBubblingEvent(new global::lorvinor.profile.ShowProfilePopupEvent(leaguePlayer.userId));
		}
		
		
		/// <summary>
		/// When the league's time is up the next league lobby is read; the panel shows it once it
		/// comes.
		/// </summary>
		public virtual void onLeagueEnded() {
			this._leagueService.updateLeagueData(this.get_stopToken());
			this._leagueService.getLeagueEndBonuses(this.get_stopToken());
		}
		
		
		public override bool handleEvent(global::core.controllers.infra.events.IEvent e) {
			if (( e is global::heat.lobby.league.ShowPlayoffsScheduleEvent )) {
				// Without withoutDelay the playoffs are read again first, so the popup shows the
				// latest schedule.
				if (((global::heat.lobby.league.ShowPlayoffsScheduleEvent) (e) ).withoutDelay) {
					this.showPlayoffSchedulePopup();
				}
				else {
					this._leagueService.loadPlayoffs(this.get_stopToken()).continueWith<object>(new global::heat.lobby.league.LeaguesInLobbyController_handleEvent_88__Fun(this), null, null);
				}
				
				return true;
			}
			
			if (( e is global::heat.lobby.league.ShowLeagueInfoPopupAtLobbyEvent )) {
				this.showLeagueInfoPopup();
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// The league info popup runs as a child of this controller until it is closed.
		/// </summary>
		public virtual void showLeagueInfoPopup() {
			global::heat.leagueinfo.LeagueInfoPopupController controller = this._controllerFactory.createEx<global::heat.leagueinfo.LeagueInfoPopupController>(typeof(global::heat.leagueinfo.LeagueInfoPopupController), null).withContext(this.viewContext).build();
			controller.get_result().continueWith<object>(new global::heat.lobby.league.LeaguesInLobbyController_showLeagueInfoPopup_106__Fun(controller, this), null, null);
			this.addController(controller);
		}
		
		
		/// <summary>
		/// The spinner covers the lobby while the popup is made; the popup shows the next playoff
		/// event the league service read (or "coming soon" without one), the benefits of the
		/// playoffs league group and the hall of fame; nothing gives it a playoffs config, so its
		/// more info stays off. The task ends when the popup is closed. Without a playoffs league
		/// group there is no playoffs popup.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> showPlayoffSchedulePopup() {
			global::heat.lobby.league.LeaguesInLobbyController _gthis = this;
			global::hxasync.TaskCompletionSource<global::Unit> ___tcs = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::haxe.lang.Function ___error = new global::heat.lobby.league.LeaguesInLobbyController_showPlayoffSchedulePopup_546__Fun(___tcs);
			global::haxe.lang.Function ___tryCatch = new global::heat.lobby.league.LeaguesInLobbyController_showPlayoffSchedulePopup_366__Fun(___error);
			try {
				global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto benefits = this._leagueService.getPlayoffsLeagueGroup();
				if (( benefits == null )) {
					global::lorvinor.log.PFLog.w("LeaguesInLobbyController::showPlayoffSchedulePopup: no playoffs league", null, null);
					___tcs.setResult(global::Unit.NOTHING);
					return ___tcs.task;
				}
				
				global::Array<object> schedule = this._leagueService.playoffs;
				global::Array<object> hallOfFame = this._leagueService.hallOfFame;
				global::lorvinor.config.PlayoffConfigResponseDTO playoffConfig = null;
				this._spinnerOverlay.addTo(((global::core.ui.IViewContext<global::Evtero.Scene.V3.ContainerNode>) (this.viewContext) ).get_view());
				global::hxasync.Task<global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController> awaiter = this._controllerFactory.createEx<global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController>(typeof(global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController), null).withContext(this.viewContext).buildAsync(this.get_stopToken()).getAwaiter();
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController>(awaiter).continueWith<object>(new global::heat.lobby.league.LeaguesInLobbyController_showPlayoffSchedulePopup_33__Fun(schedule, playoffConfig, hallOfFame, benefits, _gthis, ___tryCatch, ___tcs), null, null).continueWith<object>(new global::heat.lobby.league.LeaguesInLobbyController_showPlayoffSchedulePopup_39__Fun(___tryCatch), null, null);
			}
			catch (global::System.Exception ex) {
				global::haxe.lang.Exceptions.exception = ex;
				___tryCatch.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? (((global::haxe.lang.HaxeException) (ex) ).obj) : ((object) (ex) ) ));
			}
			
			return ___tcs.task;
		}
		
		
	}
}
