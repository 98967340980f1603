/*
 * Runs the league panel of the lobby scene view: the countdown, the prize pool, the league logo
 * and the ranked player list. initWithView must be called before anything else. It stores the
 * view, wires the list and timer signals, builds the timer and prize-pool presenter, hooks the
 * info button and sets up the logo. setLeagueData then shows either an empty "calculating" state
 * or the full table. The full table is rebuilt as zone separators and player rows, and the list is
 * centred on the current user. View clicks and the end of the countdown are re-emitted as the
 * public signals. Dispose undoes the wiring. The reflection overrides give name-hash access to
 * fields and methods.
 */
namespace heat.lobby.league {
	public class LeaguesInLobbyPresenter : global::haxe.lang.HxObject, global::System.IDisposable, global::hxautofac.IInjectable, global::lorvinor.presenters.IPresenter<object> {
		/// <summary>
		/// One logger shared by every instance; it is used only for the per-player debug line in
		/// calculateLeagueItemModels.
		/// </summary>
		static LeaguesInLobbyPresenter() {
			#line 16 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			global::heat.lobby.league.LeaguesInLobbyPresenter._log = global::xlog.LogManager.get_instance().getLogger("LeaguesInLobbyPresenter", null);
		}
		
		
		/// <summary>
		/// Skips the shared constructor body, so the signals, dependencies and view stay null until
		/// they are set some other way, for example through __hx_setField.
		/// </summary>
		public LeaguesInLobbyPresenter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Hands every injected dependency to the static constructor body, which does the actual
		/// field setup.
		/// </summary>
		public LeaguesInLobbyPresenter(global::lorvinor.presenters.LeaguePlayersListView playerListView, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::heat.lobby.league.PrizesOnPlacesResourceMonitor prizesOnPlacesResourceMonitor, global::heat.assets.LeagueInfoResourceMonitor leagueInfoResourceMonitor, global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerPrizeIncreaseAnimationService playerPrizeAnimationService, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::Autofac.IComponentContext componentContext, global::lorvinor.presenters.PresenterFactory presenterFactory) {
			#line 45 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			unchecked {
				#line 45 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				global::heat.lobby.league.LeaguesInLobbyPresenter.__hx_ctor_heat_lobby_league_LeaguesInLobbyPresenter(this, playerListView, abTestProvider, prizesOnPlacesResourceMonitor, leagueInfoResourceMonitor, playerPrizeAnimationService, leagueLogosHelper, componentContext, presenterFactory);
			}
			#line 45 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			
		}
		
		
		/// <summary>
		/// Sets up the object before any view exists. The signals are created here so that
		/// listeners can subscribe before initWithView runs.
		/// </summary>
		public static void __hx_ctor_heat_lobby_league_LeaguesInLobbyPresenter(global::heat.lobby.league.LeaguesInLobbyPresenter __hx_this, global::lorvinor.presenters.LeaguePlayersListView playerListView, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::heat.lobby.league.PrizesOnPlacesResourceMonitor prizesOnPlacesResourceMonitor, global::heat.assets.LeagueInfoResourceMonitor leagueInfoResourceMonitor, global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerPrizeIncreaseAnimationService playerPrizeAnimationService, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::Autofac.IComponentContext componentContext, global::lorvinor.presenters.PresenterFactory presenterFactory) {
			unchecked {
				#line 25 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				// Starts false, so the first prize-animation request treats the prizes as not yet
				// seen.
				__hx_this._playersPrizesHasBeenSeen = false;
				#line 28 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				// Stays 0 until showLeagueData stores a real id. A logo rebuilt before that point
				// is given 0.
				__hx_this._leagueId = 0;
				#line 46 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				// Re-emits rows clicked in the player list; see onPlayerClicked.
				__hx_this.leaguePlayerClicked = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
				#line 47 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				__hx_this.leagueEnded = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 48 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				__hx_this.leagueLogoClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 49 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				__hx_this.leagueInfoButtonClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 50 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				__hx_this.playersListView = playerListView;
				#line 51 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				__hx_this._abTestProvider = abTestProvider;
				#line 52 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				__hx_this._playerPrizeAnimationService = playerPrizeAnimationService;
				#line 53 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				__hx_this._leagueLogosHelper = leagueLogosHelper;
				#line 54 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				__hx_this._componentContext = componentContext;
				#line 55 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				__hx_this._presenterFactory = presenterFactory;
			}
			#line 45 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			
		}
		
		
		/// <summary>
		/// Returns this instance whatever type argument is given.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			#line 60 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			return this;
		}
		
		
		/// <summary>
		/// Reports the view type this presenter expects; the untyped initWithView casts to it.
		/// </summary>
		public virtual global::System.Type getViewType() {
			#line 65 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			return typeof(global::heat.views.lobby.selectTable.SceneView);
		}
		
		
		/// <summary>
		/// Untyped entry point. Passing a non-null object that is not a SceneView makes the cast
		/// throw.
		/// </summary>
		public virtual void initWithView(object view) {
			#line 70 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this.initWithView(((global::heat.views.lobby.selectTable.SceneView) (view) ));
		}
		
		
		/// <summary>
		/// The order of steps matters. The view must be stored first, because later steps read
		/// this.view. The logo is set up last, once the timer and prize pool are attached.
		/// </summary>
		public virtual void initWithView(global::heat.views.lobby.selectTable.SceneView view) {
			unchecked {
				#line 72 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				// Later handlers such as Dispose and showEmptyLeagueData rely on this stored view.
				this.view = view;
				#line 73 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				((global::Evtero.Components.GameComponent) (view.btnArrowUserTop) ).Visible = false;
				#line 74 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				((global::Evtero.Components.GameComponent) (view.btnArrowUserBottom) ).Visible = false;
				#line 76 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				{
					#line 76 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					global::momo.signals.SignalBase1<object> this1 = this.playersListView.playerClicked;
					#line 76 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					// The method is bound by name. The number paired with the name is the same key
					// that __hx_getField and __hx_invokeField switch on.
					this1.add(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onPlayerClicked"), ((int) (2032777383) )));
				}
				
				#line 77 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				{
					#line 77 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					global::momo.signals.SignalBase1<global::Evtero.MVC.Index> this2 = this.playersListView.stickedItemClicked;
					#line 77 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					// A click on a sticky header item scrolls the list to that item's index.
					this2.add(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onStickedItemSelected"), ((int) (1864268030) )));
				}
				
				#line 79 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				((global::Evtero.Scene.V3.ContainerNode) (this.view.contentLeague) ).AddChild(this.playersListView);
				#line 81 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				// The timer renders into the main timer text and the days text. The threshold in
				// hours comes from hoursTillCountDown and is wrapped as a non-null Null<int>. The
				// cast to the base type lets the field hold it.
				this._leagueTimer = ((global::lorvinor.presenters.CountDownTimerControl) (new global::lorvinor.presenters.FormattedCountDownTimerControl(((global::Evtero.Components.GameComponent) (this.view.txtLeagueTimer) ).Game, this.view.txtLeagueTimer, this.view.txtLeagueTimerDays, new global::haxe.lang.Null<int>(this._abTestProvider.hoursTillCountDown(), true))) );
				#line 86 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				{
					#line 86 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					global::momo.signals.SignalBase0 this3 = this._leagueTimer.onCountDownFinished;
					#line 86 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					// When the countdown ends, the prize pool is stopped and leagueEnded is
					// emitted; see onLeagueCountDownFinished.
					this3.add(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onLeagueCountDownFinished"), ((int) (1273015125) )));
				}
				
				#line 88 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				((global::Evtero.Scene.V3.ContainerNode) (this.view) ).AddChild(this._leagueTimer);
				#line 90 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				// Builds the prize-pool presenter on the same scene view. It is kept for
				// updatePrize in showLeagueData, stopCounting at countdown end, and Dispose.
				this._prizePoolPresenter = this._presenterFactory.createWithView_heat_lobby_league_prizepool_PrizePoolView_heat_lobby_league_prizepool_PrizePoolPresenter(typeof(global::heat.lobby.league.prizepool.PrizePoolPresenter), view);
				#line 98 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this = this.view.info;
				#line 98 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				// Wraps the emit method of leagueInfoButtonClicked as a zero-argument function, so
				// a click re-emits that signal with no payload.
				global::haxe.lang.Function f = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this.leagueInfoButtonClicked, global::haxe.lang.Runtime.toString("emit"), ((int) (1125490259) ))) );
				#line 98 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				// The Click event needs a plain C# handler, so the function is wrapped in an
				// adapter whose Delegate method calls it.
				_this.Clicked += new global::heat.lobby.league.LeaguesInLobbyPresenter_initWithView_104__Fun(f).Delegate;
				#line 100 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				this.setupLeagueLogo();
			}
		}
		
		
		/// <summary>
		/// Undoes the subscriptions made in initWithView and setupLeagueLogo and disposes the prize
		/// pool presenter, and disposes the timer; the logo stays attached to the view.
		/// </summary>
		public virtual void Dispose() {
			#line 133 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// Stops waiting for logo assets, in case setupLeagueLogo subscribed because they were
			// not ready.
			this._leagueLogosHelper.onAssestsReadySignal(global::heat.leagues.LeagueLogoType.Lobby).remove(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onLeagueLogoAssetsLoaded"), ((int) (774702913) )));
			#line 134 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this = this.view.info;
			#line 134 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			global::haxe.lang.Function f = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this.leagueInfoButtonClicked, global::haxe.lang.Runtime.toString("emit"), ((int) (1125490259) ))) );
			#line 134 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// Mirrors the += on the info button in initWithView, using a fresh closure and
			// adapter.
			_this.Clicked -= new global::heat.lobby.league.LeaguesInLobbyPresenter_Dispose_110__Fun(f).Delegate;
			#line 135 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			{
				#line 135 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				global::momo.signals.SignalBase1<object> this1 = this.playersListView.playerClicked;
				#line 135 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				// Detaches the list and timer handlers added in initWithView.
				this1.remove(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onPlayerClicked"), ((int) (2032777383) )));
			}
			
			#line 136 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			{
				#line 136 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				global::momo.signals.SignalBase1<global::Evtero.MVC.Index> this2 = this.playersListView.stickedItemClicked;
				#line 136 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				this2.remove(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onStickedItemSelected"), ((int) (1864268030) )));
			}
			
			#line 137 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			{
				#line 137 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				global::momo.signals.SignalBase0 this3 = this._leagueTimer.onCountDownFinished;
				#line 137 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				this3.remove(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onLeagueCountDownFinished"), ((int) (1273015125) )));
			}
			((global::Evtero.Scene.V3.ContainerNode) (this.view) ).RemoveChild(this._leagueTimer, global::Evtero.Components.ComponentRemoveMode.Dispose);
			
			#line 138 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// Runs last, after every handler on this presenter has been removed.
			this._prizePoolPresenter.Dispose();
		}
		
		
		/// <summary>
		/// Chooses the display state. For example, a null leagueData blanks the timer text and
		/// clears the list. Any non-null value takes the full path, even when its score table is
		/// empty.
		/// </summary>
		public virtual void setLeagueData(global::lorvinor.leagueservice.data.lobby.LobbyResultDto leagueData, string userId) {
			#line 142 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			if (leagueData == default(object)) {
				#line 143 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				this.showEmptyLeagueData();
				#line 144 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				return;
			}
			
			#line 145 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this.showLeagueData(leagueData, userId);
		}
		
		
		/// <summary>
		/// Shows the "calculating" panel, empties the timer label and clears the list. The timer's
		/// end timestamp and _leagueId are left unchanged.
		/// </summary>
		public virtual void showEmptyLeagueData() {
			#line 149 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this.view.panelLeague_CalculatingShow();
			#line 150 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtLeagueTimer) ).FormattedTextLine) ).Text = "";
			#line 151 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this.playersListView.clearData();
		}
		
		
		/// <summary>
		/// Fills the panel from one lobby result. The steps run in order: timer end, prize pool,
		/// logo id, then the list. The prize-pool timer returned here is shared by every player's
		/// prize model. leagueData.subdivision and leagueData.league are read with no null checks.
		/// </summary>
		public virtual void showLeagueData(global::lorvinor.leagueservice.data.lobby.LobbyResultDto leagueData, string userId) {
			#line 155 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this._leagueTimer.setEndTimestamp(leagueData.subdivision.endTime);
			#line 157 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			global::Evtero.GameTimer prizePoolTimer = this._prizePoolPresenter.updatePrize(leagueData.subdivision.prizePool);
			#line 159 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// Stored before the logo update so that a later onLeagueLogoAssetsLoaded rebuild
			// reapplies the same league id.
			this._leagueId = leagueData.league.leagueId;
			#line 160 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this._leagueLogosHelper.setLeagueIdForLogoView(this._leagueLogoView, this._leagueId);
			#line 162 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// The list is cleared even when there are no competitors, so rows from earlier data do
			// not stay on screen.
			this.playersListView.clearData();
			#line 164 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// A null score table and an empty one are both treated as having no competitors.
			bool hasLeagueCompetitors = ( ( ( leagueData.scoreTable != default(object) ) && ( leagueData.scoreTable.length > 0 ) ) );
			#line 165 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			if (hasLeagueCompetitors) {
				#line 167 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				// The order of the headers must match getLeagueZoneIndex: promotion first (zone
				// 1), stay second (zone 2), relegation third (zone 3).
				global::Array<object> leagueHeaders = new global::Array<object>(new object[]{leagueData.league.leaguePromotionText, leagueData.league.leagueStayText, leagueData.league.leagueRelegationText});
				#line 170 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				global::Array<object> leagueItems = this.calculateLeagueItemModels(leagueHeaders, leagueData.scoreTable, userId, prizePoolTimer);
				#line 171 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				this.playersListView.setData(leagueItems);
				#line 173 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				{
					#line 173 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					int _g = 0;
					#line 173 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					// Centres on the first row marked isYou and stops. Separator items fail the
					// as-cast and are skipped. If no row is the user, the list keeps its default
					// scroll.
					while (( _g < leagueItems.length )) {
						#line 173 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						global::lorvinor.models.ILeaguePlayerTableItem item = ((global::lorvinor.models.ILeaguePlayerTableItem) (leagueItems[_g]) );
						#line 173 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						_g = ( _g + 1 );
						#line 175 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						global::lorvinor.models.LeaguePlayerModel leaguePlayerItem = ( ((object) (item) ) as global::lorvinor.models.LeaguePlayerModel );
						#line 176 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						if (( ( leaguePlayerItem != default(object) ) && leaguePlayerItem.isYou )) {
							#line 177 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
							this.playersListView.centerOnItem(leaguePlayerItem);
							#line 178 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
							break;
						}
						
					}
					
				}
				
				#line 180 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				// The "calculating" panel is hidden only once real rows have been set.
				this.view.panelLeague_CalculatingHide();
				
			}
			else {
				#line 183 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				// An empty score table keeps the "calculating" panel visible, while the timer,
				// prize pool and logo still show the new data.
				this.view.panelLeague_CalculatingShow();
			}
			
		}
		
		
		/// <summary>
		/// A logo view is placed at once, even when the assets are not ready. In that case the
		/// presenter listens for the ready signal so it can rebuild the logo later.
		/// </summary>
		public virtual void setupLeagueLogo() {
			#line 188 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this.initLeagueLogoView();
			#line 190 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			if (!( this._leagueLogosHelper.isAssetReady(global::heat.leagues.LeagueLogoType.Lobby) )) {
				#line 191 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				this._leagueLogosHelper.onAssestsReadySignal(global::heat.leagues.LeagueLogoType.Lobby).add(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onLeagueLogoAssetsLoaded"), ((int) (774702913) )));
			}
			
		}
		
		
		/// <summary>
		/// Each call creates a new logo view and adds it to logoLeague. Any earlier view must be
		/// removed first, as onLeagueLogoAssetsLoaded does.
		/// </summary>
		public virtual void initLeagueLogoView() {
			#line 198 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this._leagueLogoView = this._leagueLogosHelper.createLogoView(global::heat.leagues.LeagueLogoType.Lobby);
			#line 199 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			((global::Evtero.Scene.V3.ContainerNode) (this.view.logoLeague) ).AddChild(this._leagueLogoView);
		}
		
		
		/// <summary>
		/// Does nothing until the Lobby logo assets report ready. It then swaps the placeholder for
		/// a fresh logo view and reapplies the stored league id, which is 0 if no data has been
		/// shown yet.
		/// </summary>
		public virtual void onLeagueLogoAssetsLoaded() {
			#line 204 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			if (!( this._leagueLogosHelper.isAssetReady(global::heat.leagues.LeagueLogoType.Lobby) )) {
				#line 205 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				return;
			}
			
			#line 207 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// The old view is detached with Remove rather than Dispose mode. The field is then
			// overwritten by initLeagueLogoView.
			if (( this._leagueLogoView != default(object) )) {
				#line 208 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				((global::Evtero.Scene.V3.ContainerNode) (this.view.logoLeague) ).RemoveChild(this._leagueLogoView, global::Evtero.Components.ComponentRemoveMode.Remove);
			}
			
			#line 209 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this.initLeagueLogoView();
			#line 210 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this._leagueLogosHelper.setLeagueIdForLogoView(this._leagueLogoView, this._leagueId);
		}
		
		
		/// <summary>
		/// Builds the list as a flat sequence of rows: a separator whenever the zone changes,
		/// followed by that player's row. For example, statuses PROMOTION, PROMOTION, SAFE,
		/// RELEGATION give seven items: a promotion separator, two players, a safe separator, one
		/// player, a relegation separator, one player. Each separator's text is
		/// leagueHeaders[zoneIndex - 1].
		/// </summary>
		public virtual global::Array<object> calculateLeagueItemModels(global::Array<object> leagueHeaders, global::Array<object> players, string userId, global::Evtero.GameTimer prizePoolTimer) {
			#line 214 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			global::Array<object> leagueItems = new global::Array<object>();
			#line 216 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// True when the promotion header converts to null. The promotion slot then takes the
			// stay text, and SAFE_ZONE players are relabelled below. For example, headers null,
			// "Stay", "Down" with statuses PROMOTION, SAFE, SAFE, RELEGATION give one "Stay"
			// separator over three rows, then a "Down" separator.
			bool hasEmtpyHeaders = string.Equals(global::haxe.lang.Runtime.toString(leagueHeaders[0]), default(string));
			#line 217 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			if (hasEmtpyHeaders) {
				#line 218 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				leagueHeaders[0] = global::haxe.lang.Runtime.toString(leagueHeaders[1]);
			}
			
			#line 220 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// One mapper instance is cached in a static field and reused on every call and by
			// every presenter.
			global::heat.lobby.league.LeaguesInLobbyPresenter_calculateLeagueItemModels_193__Fun toCompetitor = global::heat.lobby.league.LeaguesInLobbyPresenter_calculateLeagueItemModels_193__Fun.__hx_current;
			#line 220 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			if (( toCompetitor == default(object) )) {
				#line 220 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				toCompetitor = new global::heat.lobby.league.LeaguesInLobbyPresenter_calculateLeagueItemModels_193__Fun();
				#line 220 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				global::heat.lobby.league.LeaguesInLobbyPresenter_calculateLeagueItemModels_193__Fun.__hx_current = toCompetitor;
			}
			
			#line 220 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// The mapper only casts each element, so the new array holds the same competitor
			// objects as players, in the same order.
			global::Array<object> usersInSubdivision = players.map<object>(toCompetitor);
			#line 221 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// Only the first list build in this presenter's lifetime passes false; every later
			// build passes true.
			global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersPrizesAnimationParams playersPrizesAnimParams = this._playerPrizeAnimationService.getAnimationParams(usersInSubdivision, this._playersPrizesHasBeenSeen);
			#line 222 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this._playersPrizesHasBeenSeen = true;
			#line 225 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// Starts empty, so the first player always opens a separator unless that player's
			// status is itself empty.
			string currentZone = "";
			#line 226 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			{
				#line 226 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				int _g = 0;
				#line 226 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				while (( _g < players.length )) {
					#line 226 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					global::lorvinor.leagueservice.data.league.LeagueCompetitorDto player = ((global::lorvinor.leagueservice.data.league.LeagueCompetitorDto) (players[_g]) );
					#line 226 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					_g = ( _g + 1 );
					#line 227 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					// Changes the competitor object in place, so the caller's scoreTable also ends
					// up showing PROMOTION_ZONE for these players.
					if (( string.Equals(player.inSubdivisionStatus, "SAFE_ZONE") && hasEmtpyHeaders )) {
						#line 228 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						player.inSubdivisionStatus = "PROMOTION_ZONE";
					}
					
					#line 231 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					// A separator is added only when the status differs from the previous row. The
					// input must therefore be grouped by zone; a zone that reappears later gets a
					// second separator.
					if (( ! string.Equals(player.inSubdivisionStatus, currentZone) )) {
						#line 232 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						currentZone = player.inSubdivisionStatus;
						#line 233 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						global::lorvinor.models.LeagueSeparatorModel leagueHeaderItem = this.createLeagueSeparatorModel(global::haxe.lang.Runtime.toString(leagueHeaders[( this.getLeagueZoneIndex(currentZone) - 1 )]), currentZone);
						#line 234 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						leagueItems.push(leagueHeaderItem);
					}
					
					#line 237 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					// Animation parameters are looked up by the player's userId in the parameters
					// built for the whole subdivision.
					global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams prizeAnimPlayer = playersPrizesAnimParams.getAnimationParamsForPlayer(player.userId);
					#line 238 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					// Each player's prize model is resolved from the container, separately for
					// every row.
					global::lorvinor.leagues.prize.increaseanimation.PrizeModel prize = ((global::lorvinor.leagues.prize.increaseanimation.PrizeModel) (global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::lorvinor.leagues.prize.increaseanimation.PrizeModel))) );
					#line 239 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					global::heat.lobby.league.LeaguesInLobbyPresenter._log.debug_2(default(global::haxe.lang.Null<int>), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[PP] Initializing player(", player.userId), "}) prize animation:\n                "), global::Std.@string(prizeAnimPlayer)), default(string), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"calculateLeagueItemModels", "heat.lobby.league.LeaguesInLobbyPresenter", "LeaguesInLobbyPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (211) )}));
					#line 240 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					// Every prize model runs on the shared prize-pool timer and the view's frame
					// pulse, using that player's animation parameters.
					prize.initWithTimer(prizePoolTimer, prizeAnimPlayer, this.view.FramePulse);
					#line 241 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					// A player is marked as the user only when their userId equals the given
					// userId exactly, using ordinal comparison. The zone passed is currentZone,
					// which may be the relabelled value.
					global::lorvinor.models.LeaguePlayerModel leaguePlayerItem = this.createLeaguePlayerModel(player.userId, player.name, player.imageUrl, player.winningPoints, player.position, currentZone, player.trend, string.Equals(player.userId, userId), prize, player.ringPointsPrize);
					#line 244 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					leagueItems.push(leaguePlayerItem);
				}
				
			}
			
			#line 247 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			return leagueItems;
		}
		
		
		/// <summary>
		/// The third constructor argument is left as an empty Null&lt;bool&gt;.
		/// </summary>
		public virtual global::lorvinor.models.LeagueSeparatorModel createLeagueSeparatorModel(string leagueHeader, string inSubdivisionZone) {
			#line 252 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			return new global::lorvinor.models.LeagueSeparatorModel(leagueHeader, inSubdivisionZone, default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// The last two constructor arguments are left as empty Null&lt;bool&gt; values.
		/// </summary>
		public virtual global::lorvinor.models.LeaguePlayerModel createLeaguePlayerModel(string userId, string name, string imageUrl, double winningPoints, int position, string inSubdivisionZone, int trend, bool isUser, global::lorvinor.leagues.prize.increaseanimation.PrizeModel prize, int ringPointsPrize) {
			#line 253 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			return new global::lorvinor.models.LeaguePlayerModel(userId, name, imageUrl, winningPoints, position, inSubdivisionZone, trend, isUser, prize, ringPointsPrize, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Maps a zone string to its one-based position in the header array: promotion 1, safe 2,
		/// relegation 3. Any other string, including an empty one, gives 0.
		/// </summary>
		public virtual int getLeagueZoneIndex(string zone) {
			#line 257 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			switch (zone) {
				case "PROMOTION_ZONE":
				{
					#line 258 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return 1;
				}
				
				
				case "RELEGATION_ZONE":
				{
					#line 259 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return 3;
				}
				
				
				case "SAFE_ZONE":
				{
					#line 260 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return 2;
				}
				
				
				default:
				{
					#line 262 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return 0;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Passes the clicked row on unchanged to the public leaguePlayerClicked signal.
		/// </summary>
		public virtual void onPlayerClicked(global::lorvinor.models.LeaguePlayerModel leaguePlayer) {
			#line 268 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this.leaguePlayerClicked.emit(leaguePlayer);
		}
		
		
		/// <summary>
		/// A click on a sticky header scrolls the list to that header's row index.
		/// </summary>
		public virtual void onStickedItemSelected(global::Evtero.MVC.Index itemIndex) {
			#line 272 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this.playersListView.scrollToIndex(itemIndex);
		}
		
		
		/// <summary>
		/// Stops the prize counter, then tells the animation service the league has ended, then
		/// emits leagueEnded. Listeners therefore see the prize pool already stopped.
		/// </summary>
		public virtual void onLeagueCountDownFinished() {
			#line 277 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this._prizePoolPresenter.stopCounting();
			#line 278 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this._playerPrizeAnimationService.leagueEnded();
			#line 279 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this.leagueEnded.emit();
		}
		
		
		/// <summary>
		/// The numeric setter handles only _leagueId. The value is converted with a truncating
		/// cast, so 3.9 is stored as 3. Every other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 895258825:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this._leagueId = ((int) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					default:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return base.__hx_setField_f(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Stores a field by its name hash, with a cast to the field's type, and returns the value
		/// it was given. An unknown hash falls through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				switch (hash) {
					case 415421335:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this._leagueTimer = ((global::lorvinor.presenters.CountDownTimerControl) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 1118218713:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this._prizePoolPresenter = ((global::heat.lobby.league.prizepool.PrizePoolPresenter) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 521162435:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this._abTestProvider = ((global::lorvinor.data.providers.ABTestProvider) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 1771770659:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this._playerPrizeAnimationService = ((global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerPrizeIncreaseAnimationService) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 1977613192:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this._leagueLogosHelper = ((global::heat.leagues.LeagueLogosHelper) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 569060062:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this._leagueLogoView = ((global::sydenor.common.ui.UIControl) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 895258825:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this._leagueId = global::haxe.lang.Runtime.toInt(@value);
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 280197357:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this._playersPrizesHasBeenSeen = global::haxe.lang.Runtime.toBool(@value);
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 1435237649:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this._componentContext = ((global::Autofac.IComponentContext) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 1378451425:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this._presenterFactory = ((global::lorvinor.presenters.PresenterFactory) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 334563829:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.playersListView = ((global::lorvinor.presenters.LeaguePlayersListView) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 1313813093:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.view = ((global::heat.views.lobby.selectTable.SceneView) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 826574040:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.leagueInfoButtonClicked = ((global::momo.signals.SignalBase0) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 54569741:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.leagueLogoClicked = ((global::momo.signals.SignalBase0) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 318615243:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.leagueEnded = ((global::momo.signals.SignalBase0) (@value) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					case 1152151575:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						// A signal set through reflection is converted to SignalBase1<object> with
						// __hx_cast before it is stored.
						this.leaguePlayerClicked = ((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (@value) ))) );
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return @value;
					}
					
					
					default:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Fields are returned directly. Method names return a new closure bound to this instance,
		/// which carries the same hash. Unknown hashes are looked up by the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			switch (hash) {
				case 895258825:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this._leagueId;
				}
				
				
				case 807316085:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getViewType"), ((int) (807316085) ))) );
				}
				
				
				case 1169282747:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("initWithView"), ((int) (1169282747) ))) );
				}
				
				
				case 144550015:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("Dispose"), ((int) (144550015) ))) );
				}
				
				
				case 2111280059:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setLeagueData"), ((int) (2111280059) ))) );
				}
				
				
				case 861437417:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("showEmptyLeagueData"), ((int) (861437417) ))) );
				}
				
				
				case 109325526:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("showLeagueData"), ((int) (109325526) ))) );
				}
				
				
				case 483667863:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setupLeagueLogo"), ((int) (483667863) ))) );
				}
				
				
				case 124185967:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("initLeagueLogoView"), ((int) (124185967) ))) );
				}
				
				
				case 774702913:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onLeagueLogoAssetsLoaded"), ((int) (774702913) ))) );
				}
				
				
				case 1463737394:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("calculateLeagueItemModels"), ((int) (1463737394) ))) );
				}
				
				
				case 2048144943:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("createLeagueSeparatorModel"), ((int) (2048144943) ))) );
				}
				
				
				case 1962712701:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("createLeaguePlayerModel"), ((int) (1962712701) ))) );
				}
				
				
				case 126929825:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getLeagueZoneIndex"), ((int) (126929825) ))) );
				}
				
				
				case 2032777383:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onPlayerClicked"), ((int) (2032777383) ))) );
				}
				
				
				case 1864268030:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onStickedItemSelected"), ((int) (1864268030) ))) );
				}
				
				
				case 1273015125:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onLeagueCountDownFinished"), ((int) (1273015125) ))) );
				}
				
				
				case 415421335:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this._leagueTimer;
				}
				
				
				case 1118218713:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this._prizePoolPresenter;
				}
				
				
				case 521162435:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this._abTestProvider;
				}
				
				
				case 1771770659:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this._playerPrizeAnimationService;
				}
				
				
				case 1977613192:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this._leagueLogosHelper;
				}
				
				
				case 569060062:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this._leagueLogoView;
				}
				
				
				case 280197357:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this._playersPrizesHasBeenSeen;
				}
				
				
				case 1435237649:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this._componentContext;
				}
				
				
				case 1378451425:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this._presenterFactory;
				}
				
				
				case 334563829:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this.playersListView;
				}
				
				
				case 1313813093:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this.view;
				}
				
				
				case 826574040:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this.leagueInfoButtonClicked;
				}
				
				
				case 54569741:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this.leagueLogoClicked;
				}
				
				
				case 318615243:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this.leagueEnded;
				}
				
				
				case 1152151575:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return this.leaguePlayerClicked;
				}
				
				
				default:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only _leagueId has a numeric getter; every other hash is looked up by the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			switch (hash) {
				case 895258825:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return ((double) (this._leagueId) );
				}
				
				
				default:
				{
					#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash, converting each positional argument from dynargs. Void methods
		/// break out of the switch and return null at the end. Methods that return a value return
		/// it directly.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
				switch (hash) {
					case 1169282747:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.initWithView(((global::heat.views.lobby.selectTable.SceneView) (dynargs[0]) ));
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						break;
					}
					
					
					case 807316085:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return this.getViewType();
					}
					
					
					case        144550015:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.Dispose();
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						break;
					}
					
					
					case 2111280059:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.setLeagueData(((global::lorvinor.leagueservice.data.lobby.LobbyResultDto) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						break;
					}
					
					
					case 861437417:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.showEmptyLeagueData();
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						break;
					}
					
					
					case 109325526:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.showLeagueData(((global::lorvinor.leagueservice.data.lobby.LobbyResultDto) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						break;
					}
					
					
					case 483667863:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.setupLeagueLogo();
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						break;
					}
					
					
					case 124185967:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.initLeagueLogoView();
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						break;
					}
					
					
					case 774702913:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.onLeagueLogoAssetsLoaded();
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						break;
					}
					
					
					case 1463737394:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return this.calculateLeagueItemModels(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[1]) ))) ), global::haxe.lang.Runtime.toString(dynargs[2]), ((global::Evtero.GameTimer) (dynargs[3]) ));
					}
					
					
					case 2048144943:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return this.createLeagueSeparatorModel(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 1962712701:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return this.createLeaguePlayerModel(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ), global::haxe.lang.Runtime.toInt(dynargs[4]), global::haxe.lang.Runtime.toString(dynargs[5]), global::haxe.lang.Runtime.toInt(dynargs[6]), global::haxe.lang.Runtime.toBool(dynargs[7]), ((global::lorvinor.leagues.prize.increaseanimation.PrizeModel) (dynargs[8]) ), global::haxe.lang.Runtime.toInt(dynargs[9]));
					}
					
					
					case 126929825:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return this.getLeagueZoneIndex(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 2032777383:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.onPlayerClicked(((global::lorvinor.models.LeaguePlayerModel) (dynargs[0]) ));
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						break;
					}
					
					
					case 1864268030:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.onStickedItemSelected(((global::Evtero.MVC.Index) (dynargs[0]) ));
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						break;
					}
					
					
					case 1273015125:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						this.onLeagueCountDownFinished();
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						break;
					}
					
					
					default:
					{
						#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names and then the base class's field names to baseArr.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("leaguePlayerClicked");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("leagueEnded");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("leagueLogoClicked");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("leagueInfoButtonClicked");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("view");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("playersListView");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("_presenterFactory");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("_componentContext");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("_playersPrizesHasBeenSeen");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("_leagueId");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("_leagueLogoView");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("_leagueLogosHelper");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("_playerPrizeAnimationService");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("_abTestProvider");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("_prizePoolPresenter");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			baseArr.push("_leagueTimer");
			#line 13 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			base.__hx_getFields(baseArr);
		}
		
		
		public global::momo.signals.SignalBase1<object> leaguePlayerClicked;
		
		public global::momo.signals.SignalBase0 leagueEnded;
		
		/// <summary>
		/// Created in the constructor like the other signals.
		/// </summary>
		public global::momo.signals.SignalBase0 leagueLogoClicked;
		
		public global::momo.signals.SignalBase0 leagueInfoButtonClicked;
		
		public static global::xlog.Logger _log;
		
		/// <summary>
		/// Built in initWithView and removed with Dispose mode in Dispose.
		/// </summary>
		public global::lorvinor.presenters.CountDownTimerControl _leagueTimer;
		
		/// <summary>
		/// Created in initWithView and disposed in Dispose.
		/// </summary>
		public global::heat.lobby.league.prizepool.PrizePoolPresenter _prizePoolPresenter;
		
		public global::lorvinor.data.providers.ABTestProvider _abTestProvider;
		
		public global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerPrizeIncreaseAnimationService _playerPrizeAnimationService;
		
		public global::heat.leagues.LeagueLogosHelper _leagueLogosHelper;
		
		/// <summary>
		/// The logo view currently attached to view.logoLeague. It is replaced whenever the logo
		/// assets become ready.
		/// </summary>
		public global::sydenor.common.ui.UIControl _leagueLogoView;
		
		public int _leagueId;
		
		/// <summary>
		/// Passed to the animation service and then set to true, so only the first list build sees
		/// false.
		/// </summary>
		public bool _playersPrizesHasBeenSeen;
		
		/// <summary>
		/// The container used to resolve a PrizeModel for each player row.
		/// </summary>
		public global::Autofac.IComponentContext _componentContext;
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::lorvinor.presenters.LeaguePlayersListView playersListView;
		
		public global::heat.views.lobby.selectTable.SceneView view;
		
	}
}




namespace heat.lobby.league {
	/// <summary>
	/// Wraps a zero-argument function as a parameterless C# method, so it can be attached to the
	/// info button's Clicked event.
	/// </summary>
	public class LeaguesInLobbyPresenter_initWithView_104__Fun : haxe.lang.Function {
		public LeaguesInLobbyPresenter_initWithView_104__Fun(global::haxe.lang.Function listener) : base(0, 0) {
			#line 98 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this.listener = listener;
		}
		
		
		/// <summary>
		/// Dynamic calls take the same route as event calls and return null.
		/// </summary>
		public override object __hx_invoke0_o() {
			#line 98 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			this.Delegate();
			#line 98 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			return default(object);
		}
		
		
		public void Delegate() {
			#line 98 "heat/lobby/league/LeaguesInLobbyPresenter.hx"
			// Calls the wrapped function with no arguments and ignores its result.
			this.listener.__hx_invoke0_o();
		}
		
		
		public global::haxe.lang.Function listener;
		
	}
}
