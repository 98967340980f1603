/*
 * Runs one poker table screen. Asynchronous initialisation builds the table view and its helpers,
 * and onStart, onStop and onDispose bind and unbind their signals. The table stays in step with
 * the server through a request loop. A reply that passes the round-id and game-id check reaches
 * updatePokerRound, which either redraws the scene at once or queues animation steps on
 * _actionPlayer; the last queued step asks for the next round, so requests and animations take
 * turns. Joining, rebuying and buying in compare the balance with the buy-in, run a fast purchase
 * when it falls short, and then send the join or register request. Social popups, feature
 * controllers, the ring-achieved exit and error popups are run from here too, and most
 * asynchronous methods route thrown exceptions into the same error callback as failed tasks.
 */
using System;
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using hxasync.tools;
using hxautofac;
using Evtero.Actions;
using Evtero.Events.Filters;
using Evtero.Scene.V3;
using momo.ext.actions;
using momo.signals;
using momo.system;
using lorvinor.analytics.eventstreaming;
using lorvinor.authentication.communicators.data;
using lorvinor.controllers;
using lorvinor.controllers.analytics;
using lorvinor.controllers.facebook.sidebars;
using lorvinor.controllers.popup;
using lorvinor.controllers.popup.friendmessages;
using lorvinor.data.dto;
using lorvinor.data.providers;
using lorvinor.data.providers.playerhands;
using lorvinor.dynamicconfig;
using lorvinor.events;
using lorvinor.gametable.data;
using lorvinor.gametable.features;
using lorvinor.gametable.players;
using lorvinor.invitefriends.controllers;
using lorvinor.leagueservice;
using lorvinor.leagueservice.data.playoff;
using lorvinor.log;
using lorvinor.logic;
using lorvinor.logic.megabonus;
using lorvinor.models;
using lorvinor.pgp.services;
using lorvinor.presenters;
using lorvinor.presenters.handrankchart;
using lorvinor.presenters.popup;
using lorvinor.presenters.popup.friendmessages;
using lorvinor.profile;
using lorvinor.purchase;
using lorvinor.purchase.framework.common.services.data;
using lorvinor.purchase.ui.paymentpage.fastpurchase;
using lorvinor.serverpopup;
using lorvinor.serverpopup.myname;
using lorvinor.servercommunication;
using lorvinor.servercommunication.commerrors;
using lorvinor.service;
using lorvinor.socialcenter;
using lorvinor.socialcenter.communication.socialservice;
using lorvinor.targetlist;
using lorvinor.text.generated;
using lorvinor.utils;
using sydenor.common.controllers;
using sydenor.common.controllers.infra;
using sydenor.common.ui.viewcontext;
using britevex.shared;
using britevex.shared.common.model;

namespace lorvinor.gametable
{
	public class GameTableController : UIControllerWithResultBase<GameResult>, IInjectable, IGameTableController
	{
		public static string NOT_ENOUGH_AVAILABLE_CHIPS_MESSAGE = "Cannot join to game, player doesn't have enough available chips";
		/// <summary>
		/// Compared in updatePokerRound with the communicator's last successful request duration,
		/// in the same units. A request slower than this sets _forceUpdateTable, so that reply is
		/// redrawn in full instead of being animated step by step.
		/// </summary>
		public static int MAX_UPDATE_REQUEST_TIME = 15000;
		public static xlog.Logger _log = xlog.LogManager.get_instance().getLogger("BaseGameTableController", null);

		/// <summary>
		/// Shared table model. The constructor registers the in-game features model with it. It
		/// also receives forced round updates and player lists, and it emits the new-table and
		/// join-table signals.
		/// </summary>
		public GameTableModel _gameTableModel;
		public IGameTableFeaturesProvider _gameTableFeaturesProvider;
		public PresenterFactory _presenterFactory;
		public GameTableCacheableServerCommunicator _serverCommunicator;
		public UserDataProvider _userDataProvider;
		public ABTestProvider _abTestProvider;
		public ViewContextFactory _viewContextFactory;
		public ControllerFactory _controllerFactory;
		public IAppStateNotificator _appStateNotificator;
		public IToggleSidebarLogic _toggleSidebarLogic;
		public IAnalyticsTracker _analyticsTracker;
		public IGameTableAnalyticsModule _gameTableAnalyticsModule;
		public EventDispatcher _eventDispatcher;
		public SessionDataProvider _sessionDataProvider;
		/// <summary>
		/// The table's view controller. Nearly every visible change made by this class goes through
		/// it: seats, cards, pot, buttons, chat bubbles, background and the connection indicator.
		/// </summary>
		public GameTableViewController _gameViewController;
		public HandRankChartController _handRankChart;
		public SpinnerOverlay _spinner;
		/// <summary>
		/// Ordered queue of table animations. Round updates, fake actions, join and rebuy
		/// follow-ups and the delayed force update are all pushed here, so each takes effect only
		/// after what was queued before it.
		/// </summary>
		public ActionPlayer _actionPlayer;
		/// <summary>
		/// Holds the parsed round state: gameTableState, userState, turn flags and player-to-seat
		/// mapping. Most decisions here read it, and a false result from its processRoundInfo is
		/// treated as a lost session that sends the user to a new table.
		/// </summary>
		public GameTableProcessor _gameTableProcessor;
		public ServerPopupController _serverPopupController;
		/// <summary>
		/// Non-null while a buy-in popup is open. showBuyInPopup, both auto-rebuy paths and
		/// switchToNewTable check it, so only one popup exists at a time and no table switch starts
		/// underneath one.
		/// </summary>
		public BuyInPopupController _currentBuyInController;
		public lorvinor.sound.SoundController _soundController;
		public BaseTopPanelController _topPanelController;
		public ConnectionStatusHelper _connectionStatusHelper;
		public IProjectConfig _projectConfig;
		public GameTableActionBuilder _actionBuilder;
		public GameTableChatHelper _chatHelper;
		public PokerActionsHelper _pokerActionsHelper;
		public IMyNamePopupService _myNamePopupService;
		public ITelraniaSessionKeepAliveService _sessionKeepAliveService;
		public IGetPlayerProfileService _getPlayerProfileService;
		public IUpdatePlayerBalanceService _updateBalanceService;
		public IFastPurchaseTargetAmountCalculationStrategy _fastPurchaseTargetAmountCalculationStrategy;
		public IPlayoffTrophiesService _playoffTrophiesService;
		public IBalance _balance;
		/// <summary>
		/// Last background key sent to the view. updateBackground compares the new key with it and
		/// only calls the view when the two differ.
		/// </summary>
		public string _currentBackground;
		/// <summary>
		/// Server popups from the round passed to setupGame. They wait here until
		/// prepareInitialGamePopups hands them to the server popup controller once and clears the
		/// field.
		/// </summary>
		public Array<object> _initialServerPopups;
		/// <summary>
		/// The delayed retry queued by processInvalidPokerRoundData. When getNextPokerRound runs
		/// first, it skips this action and clears the field, so the retry does not fire after
		/// normal play has resumed.
		/// </summary>
		public DelayedFuncAction _delayedForceUpdateAction;
		public LoadAndShowProfileController _playerProfileController;
		public CancellableHandler _cancellableHandler;
		/// <summary>
		/// When set, the next round the processor accepts is redrawn with forceUpdateGameScene
		/// instead of animated. It is set on return from the background and after a slow request,
		/// and every updatePokerRound that does not throw clears it.
		/// </summary>
		public bool _forceUpdateTable;
		/// <summary>
		/// Key of the game and round for which the automatic buy-in popup was last shown, in the
		/// form "gameId roundId". It keeps both request paths from showing that popup twice for the
		/// same round.
		/// </summary>
		public string _lastShowedAutoBuyInPopUpRoundId;
		/// <summary>
		/// Round id for which NEW_HAND_OCCURED was last dispatched. dispatchNewHandEvent compares
		/// with it so a round is announced only once.
		/// </summary>
		public double _lastPlayedRoundId;
		/// <summary>
		/// Keys of chat messages already handled, each made of the player id followed directly by
		/// the timestamp. handleChat skips keys found here, and updateChatMap adds keys without
		/// showing anything.
		/// </summary>
		public Array<object> _proceededMessages;
		public bool _isGetChatInProgress;
		/// <summary>
		/// Largest timestamp among the chat messages handleChat has shown.
		/// </summary>
		public double _lastProceededMessage;
		/// <summary>
		/// Set when the raise bar sent a raise on closing. onTimesUp then sends nothing for that
		/// turn. onTimesUp and updatePokerRound both reset it.
		/// </summary>
		public bool _autoRaiseDone;
		/// <summary>
		/// Id of the last finished round seen in updatePokerRound. onShowCardsClicked reveals cards
		/// for this round, not for the one now in play. It stays 0 until a finished round has been
		/// processed.
		/// </summary>
		public double _revealCardsRoundId;
		/// <summary>
		/// Guard for showSpinnerOverlay and hideSpinnerOverlay. The spinner is added to the view
		/// and removed from it at most once each, however many callers ask.
		/// </summary>
		public bool _spinnerOverlayIsDisplayed;
		/// <summary>
		/// Feature controllers built by initFeaturesControllers. onStart adds them, onStop removes
		/// them, onDispose disposes them, and dispatchDivingToGameTableFeatures passes events to
		/// them in this order.
		/// </summary>
		public Array<object> _features;
		public IPurchaseFacade _purchaseFacade;
		/// <summary>
		/// Set by backToLobby so that onCancelled ignores further back requests while the table is
		/// being left. onDispose resets it.
		/// </summary>
		public bool _isExitingToLobby;
		public TargetListController _targetListController;
		public SocialServiceCommunicator _socialServiceCommunicator;
		public SocialDataProvider _socialDataProvider;
		public SocialService _socialService;
		public MegabonusService _megabonusService;
		public heat.assets.SocialCenterResourceMonitor _socialCenterResourceMonitor;
		public SocialCenterFeatureStateModel _socialCenterFeatureStateModel;
		public TableInviteBlinkController _tableInviteBlinkController;
		public IPlayedHandEventsListener _playerHandEventsListener;
		/// <summary>
		/// FIFO queue of incoming social messages. onSocialMessage appends, showNextSocialMessage
		/// takes from the front, and joinNewTable replaces it with an empty queue.
		/// </summary>
		public Array<object> _socialMessages;
		/// <summary>
		/// True while a queued social message is on screen, so showNextSocialMessage does not start
		/// a second popup.
		/// </summary>
		public bool _socialPopupInProgress;
		/// <summary>
		/// The most recently opened friend popup. hideSocialPopup closes it.
		/// </summary>
		public IFriendPopupController _activeSocialPopup;
		public heat.socialcenter.popup.tableinvite.TableInvitePopupController _tableInvitePopupContoller;
		/// <summary>
		/// Event filter on the table view that hides the table invite popup when a touch lands
		/// outside its allowed views. It is added in createTableInviteController and removed in
		/// onStop.
		/// </summary>
		public OutsideTouchFilter _closeTableInvitePopupFilter;
		public heat.socialcenter.sounds.SocialCenterPopupSoundPresenter _socialCenterSoundsPresenter;
		public heat.megabonus.gameTable.IMegabonusTableIndicatorPresenter _megabonusIndicator;
		public heat.gametable.features.HeatInGameFeaturesModel _inGameFeaturesModel;
		/// <summary>
		/// The two ring flags feed isRingCompletionInProgress. The request flag is up while the
		/// leave request sent for the ring screen is pending. The confirmation flag is up until
		/// GoFromTableToRingAchievedPopupEvent arrives. While either is up, onAppBackFromBackground
		/// does nothing and closeGameTableIfNeed does not complete.
		/// </summary>
		public bool _ringAchievedWaitingForGameLeaveRequest;
		public bool _ringAchievedWaitingForGameLeaveConfirmation;

		/// <summary>
		/// Stores the injected services and resets the per-table state. Two steps do more than
		/// store a value: setupAnimDurations writes animation timings from test values into static
		/// fields of the view classes, and the in-game features model is registered with the table
		/// model. The spinner is fetched from its factory once and reused for every show and hide.
		/// </summary>
		public GameTableController (UIFactory uiFactory, PresenterFactory presenterFactory, GameTableCacheableServerCommunicator serverCommunicator, UserDataProvider userDataProvider, ABTestProvider abTestProvider, SessionDataProvider sessionDataProvider, ViewContextFactory viewContextFactory, ServerPopupController serverPopupController, ControllerFactory controllerFactory, SpinnerOverlayFactory spinnerOverlayFactory, IBalance balance, lorvinor.sound.SoundController soundController, IAppStateNotificator appStateNotificator, IToggleSidebarLogic toggleSidebarLogic, IAnalyticsTracker analyticsTracker, IGameTableAnalyticsModule gameTableAnalyticsModule, EventDispatcher eventDispatcher, ConnectionStatusHelper connectionStatusHelper, IProjectConfig projectConfig, GameTableModel gameTableModel, IGameTableFeaturesProvider gameTableFeaturesProvider, IPurchaseFacade purchaseFacade, IMyNamePopupService myNamePopupService, ITelraniaSessionKeepAliveService sessionKeepAliveService, IGetPlayerProfileService getPlayerProfileService, IUpdatePlayerBalanceService updateBalanceService, IFastPurchaseTargetAmountCalculationStrategy fastPurchaseTargetAmountCalculationStrategy, SocialServiceCommunicator socialServiceCommunicator, SocialDataProvider socialDataProvider, SocialService socialService, heat.assets.SocialCenterResourceMonitor socialCenterResourceMonitor, TableInviteBlinkController tableInviteBlinkController, SocialCenterFeatureStateModel socialCenterFeatureStateModel, IPlayedHandEventsListener playerHandEventsListener, heat.gametable.features.HeatInGameFeaturesModel cornerFeaturesModel, IPlayoffTrophiesService playoffTrophiesService) : base(uiFactory, null)
		{
			this._ringAchievedWaitingForGameLeaveConfirmation = false;
			this._ringAchievedWaitingForGameLeaveRequest = false;
			this._closeTableInvitePopupFilter = null;
			this._tableInvitePopupContoller = null;
			this._activeSocialPopup = null;
			this._socialPopupInProgress = false;
			this._socialMessages = new Array<object>();
			this._isExitingToLobby = false;
			this._spinnerOverlayIsDisplayed = false;
			this._revealCardsRoundId = 0;
			this._autoRaiseDone = false;
			this._lastProceededMessage = 0;
			this._isGetChatInProgress = false;
			this._lastPlayedRoundId = 0;
			this._lastShowedAutoBuyInPopUpRoundId = "";
			this._forceUpdateTable = false;
			this._playerProfileController = null;
			this._delayedForceUpdateAction = null;
			this._gameTableModel = gameTableModel;
			this._gameTableFeaturesProvider = gameTableFeaturesProvider;
			this._presenterFactory = presenterFactory;
			this._serverCommunicator = serverCommunicator;
			this._viewContextFactory = viewContextFactory;
			this._controllerFactory = controllerFactory;
			this._serverPopupController = serverPopupController;
			this._userDataProvider = userDataProvider;
			this._abTestProvider = abTestProvider;
			this._sessionDataProvider = sessionDataProvider;
			this._balance = balance;
			this._spinner = spinnerOverlayFactory.get_spinner();
			this._appStateNotificator = appStateNotificator;
			this._soundController = soundController;
			this._toggleSidebarLogic = toggleSidebarLogic;
			this._analyticsTracker = analyticsTracker;
			this._gameTableAnalyticsModule = gameTableAnalyticsModule;
			this._eventDispatcher = eventDispatcher;
			this._connectionStatusHelper = connectionStatusHelper;
			this._projectConfig = projectConfig;
			this._myNamePopupService = myNamePopupService;
			this._proceededMessages = new Array<object>();
			this._purchaseFacade = purchaseFacade;
			this._sessionKeepAliveService = sessionKeepAliveService;
			this._getPlayerProfileService = getPlayerProfileService;
			this._updateBalanceService = updateBalanceService;
			this._fastPurchaseTargetAmountCalculationStrategy = fastPurchaseTargetAmountCalculationStrategy;
			// These are static fields, so the timings set here apply to every table view in the
			// process, not only to this controller's.
			this.setupAnimDurations(abTestProvider);
			this._socialServiceCommunicator = socialServiceCommunicator;
			this._socialDataProvider = socialDataProvider;
			this._socialService = socialService;
			this._socialCenterResourceMonitor = socialCenterResourceMonitor;
			this._tableInviteBlinkController = tableInviteBlinkController;
			this._socialCenterFeatureStateModel = socialCenterFeatureStateModel;
			this._playerHandEventsListener = playerHandEventsListener;
			this._playoffTrophiesService = playoffTrophiesService;
			this._inGameFeaturesModel = cornerFeaturesModel;
			this._gameTableModel.registerFeature(_inGameFeaturesModel);
		}
		
		/// <summary>
		/// Each timing comes from an A/B test key, and the number in the Null argument is the value
		/// passed as its default; for gather_pot_predelay that is 300. The last two lines set the
		/// player seat view class's deal and chip hand-off durations the same way.
		/// </summary>
		public virtual void  setupAnimDurations(ABTestProvider abTestProvider)
		{
			GameTableViewController.GATHER_POT_PREDELAY = abTestProvider.getTestValue("gather_pot_predelay", new Null<int>(300, true));
			GameTableViewController.MIN_CHIPS_HANDOFF_ANIM_DELAY = abTestProvider.getTestValue("gather_chips_base_delay", new Null<int>(50, true));
			GameTableViewController.PLACE_CARD_ANIM_DURATION = abTestProvider.getTestValue("com_cards_appear_duration", new Null<int>(400, true));
			GameTableViewController.FLIP_CARD_ANIM_DELAY = abTestProvider.getTestValue("com_cards_flip_delay", new Null<int>(100, true));
			GameTableViewController.SHOW_CARDS_ANIM_DELAY = abTestProvider.getTestValue("com_cards_show_delay", new Null<int>(150, true));
			GameTableViewController.COM_CARDS_HIGHLIGHT_DELAY = abTestProvider.getTestValue("com_cards_highlight_delay", new Null<int>(500, true));

			GameTableDefaultPlayerViewController.DEAL_ANIM_DURATION = abTestProvider.getTestValue("user_cards_deal_duration", new Null<int>(400, true));
			GameTableDefaultPlayerViewController.HANDOFF_ANIM_DURATION = abTestProvider.getTestValue("user_chips_handoff_duration", new Null<int>(400, true));
		}

		/// <summary>
		/// Returns a task that is completed through the continuation object. errCallback wraps that
		/// same continuation, so a failure also ends the task. Before the view is built, the name
		/// popup service is told about the table, level-up popups are stopped and listened to, and
		/// the TABLE sound scope and table sounds are started. The view controller build is then
		/// chained, and the second continuation is given only errCallback.
		/// </summary>
		public override Task<Unit> onInitializeAsync(CancellationToken cancellationToken)
		{
			TaskCompletionSource<Unit> task = new TaskCompletionSource<Unit>((CancellationTokenSource) null);
			Function cont = new GameTableController_onInitializeAsync_546__Fun(task);
			Function errCallback = new GameTableController_onInitializeAsync_366__Fun(cont);
			try
			{
				PFLog.d("GAME_TABLE_INITIALIZE_CALL", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onInitializeAsync", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (340))}));
				this._myNamePopupService.onGameTableInit();
				this._serverPopupController.stopLevelUpPopup();
				// onDispose removes this listener by passing a new Closure with the same target,
				// method name and number. Any rename here must be made there as well, and the same
				// holds for every add and remove pair in this class.
				this._serverPopupController.registerListener(ServerPopupResultType.TABLE_SELECTED, new Closure(this, "handleLevelUpServerPopupResult", 1248329199));
				this._soundController.initializeGenericSoundScope("TABLE");
				this._soundController.initializeGameTableSounds();
				// The view controller is built into this controller's canvas and view context,
				// using the token passed to initialization.
				AsyncCallStack.csWrap(this._controllerFactory.createEx<GameTableViewController>(typeof(GameTableViewController), null).withContext(this.viewContext).withCanvas(this._canvas).buildAsync(cancellationToken).getAwaiter()).continueWith<object>(new GameTableController_onInitializeAsync_33__Fun(cancellationToken, this, errCallback, task, cont), null, null).continueWith<object>(new GameTableController_onInitializeAsync_39__Fun_3(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				// A synchronous throw from any step above goes into the same error callback as an
				// asynchronous failure. A HaxeException is first unwrapped to the object it
				// carries, and the exception is also stored in the runtime's Exceptions.exception
				// slot. Every try/catch in this class follows this shape.
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
			return task.task;
		}
		
		/// <summary>
		/// Builds the top panel into the container the table view provides for it, so
		/// _gameViewController must already be set. The token passed in is not used; the build runs
		/// with CancellationToken.NONE.
		/// </summary>
		public virtual Task<BaseTopPanelController> createTopPanelController(CancellationToken cancellationToken)
		{
			return _controllerFactory.createEx<BaseTopPanelController>(typeof(BaseTopPanelController), null).withContext(this.viewContext).withCanvas(_gameViewController.get_topPanelContainer()).buildAsync(CancellationToken.NONE);
		}
		
		/// <summary>
		/// createActionBuilder passes in the view controller, the hand rank chart, the processor
		/// and both helpers, so all of them must exist before this runs. The event dispatcher is
		/// set on the builder after it is created.
		/// </summary>
		public virtual void  initActionBuilder()
		{
			_actionBuilder = createActionBuilder();
			_actionBuilder.eventDispatcher = _eventDispatcher;
		}
		
		/// <summary>
		/// Virtual, so a subclass can supply a different builder. The user id is read from user
		/// data when the builder is created, not later.
		/// </summary>
		public virtual GameTableActionBuilder createActionBuilder()
		{
			return new GameTableActionBuilder(this._gameViewController, this._handRankChart, this._gameTableProcessor, this._pokerActionsHelper, this._chatHelper, this._gameTableModel, this._userDataProvider.get_userData().Id);
		}
		
		/// <summary>
		/// Tears the table down. It hides the spinner, stops the animations, closes the sounds,
		/// then removes each signal handler by passing an equal Closure. Helpers are disposed and
		/// the action builder and cancellable handler references are dropped. onDispose does not
		/// null-check the fields it uses, so it expects initialization to have set all of them.
		/// </summary>
		public override void  onDispose()
		{
			this.hideSpinnerOverlay();
			// The table's animations stop where they are, before its views go.
			this._actionPlayer._actionActivator.Stop();
			
			//handlers unbinding
			_soundController.disposeGenericSoundScope("TABLE");
			_soundController.disposeGameTableSounds();
			
			//actionBuilder
			this._actionBuilder.onNewPlayersAdded.remove(new Closure(this, "requestPlayersInfoUpdate", 1128374618));
			_serverPopupController.unregisterListener(ServerPopupResultType.TABLE_SELECTED, new Closure(this, "handleLevelUpServerPopupResult", 1248329199));
			// The level-up popup is stopped and the mission popup context reset, so neither
			// carries over to the next screen.
			_serverPopupController.stopLevelUpPopup();
			_serverPopupController.resetMissionPopupContext();
			
			//gameTableView
			this._gameViewController.backToLobbyClicked.remove(new Closure(this, "onBackToLobbyClicked", 1813012690));
			this._gameViewController.newTableClicked.remove(new Closure(this, "onNewTableClicked", 1472598618));
			this._gameViewController.getChipsClicked.remove(new Closure(this, "onGetChipsClicked", 1251150743));
			this._gameViewController.actionBtnClicked.remove(new Closure(this, "onActionBtnClicked", 645073472));
			this._gameViewController.delayedActionSelected.remove(new Closure(this, "onDelayedActionSelected", 1784576724));
			this._gameViewController.delayedActionUnselected.remove(new Closure(this, "onDelayedActionUnselected", 192033389));
			this._gameViewController.joinBtnClicked.remove(new Closure(this, "onJoinBtnClicked", 1097346484));
			this._gameViewController.inviteBtnClicked.remove(new Closure(this, "onInviteBtnClicked", 218773011));
			this._gameViewController.chatMessageSelected.remove(new Closure(this, "onChatMessageSelected", 653032811));
			this._gameViewController.sendChatClicked.remove(new Closure(this, "onSendClicked", 1730340704));
			this._gameViewController.playerSelected.remove(new Closure(this, "onPlayerSelected", 1342810203));
			this._gameViewController.levelUp.remove(new Closure(this, "onLevelUp", 2032239008));
			this._gameViewController.handRankClicked.remove(new Closure(this, "onHandRankClicked", 656159949));
			this._gameViewController.raiseBarClosedOnEditing.remove(new Closure(this, "onRaiseBarClosedWhileEditing", 285641561));
			this._gameViewController.userShowCardsClicked.remove(new Closure(this, "onShowCardsClicked", 948839456));
			
			// The chart is disposed only after the view signals are removed. onHandRankClicked
			// therefore can no longer reach it.
			this._handRankChart.Dispose();
			
			//gameTableProcessor
			this._gameTableProcessor.timesUp.remove(new Closure(this, "onTimesUp", 816103522));
			// The status handler is removed before the helper is disposed.
			this._connectionStatusHelper.onStatusChanged.remove(new Closure(this, "onConnectionStatusChanged", 1683118981));
			this._connectionStatusHelper.Dispose();
			
			// These fields are nulled only here, after every use of them earlier in this method.
			_cancellableHandler = null;
			_actionBuilder = null;
			this._isExitingToLobby = false;

			//features controllers
			for (int index = 0; index < this._features.length; index++)
				((IGameTableFeatureController) (this._features[index])).Dispose();
			// One megabonus signal was bound to the view controller's hideBottomChat and the other
			// to onMegabonusUpdated. Removing both stops the features model from calling back into
			// a table that no longer exists.
			this._inGameFeaturesModel.megaBonus.onUpdateAnimStarted.remove(new Closure(_gameViewController, "hideBottomChat", 1446789829));
			this._inGameFeaturesModel.megaBonus.onUpdateFinished.remove(new Closure(this, "onMegabonusUpdated", 1633579789));
			_gameViewController.onBottomChatStateChanged.remove(new Closure(this, "onBottomChatStateChanged", 764867429));
			((SignalBase0) Runtime.getField(_megabonusIndicator, "openMegabonus", 942800067, true)).remove(new Closure(this, "onOpenMegabonus", 1068917796));
			// The indicator's openMegabonus handler is found by dynamic field lookup and removed
			// before the indicator itself is disposed.
			_megabonusIndicator.Dispose();

			//targetList
			_targetListController.openProfileClicked.remove(new Closure(this, "onOpenProfileClicked", 405592807));
			
			//tableInviteBlinkController
			_tableInviteBlinkController.Dispose();
		}
		
		/// <summary>
		/// Runs each time the controller starts. It starts analytics, attaches the top panel and
		/// feature controllers, subscribes to the return from background and to the Facebook and
		/// deep-link events, shows the sidebar, and starts the round loop and the chat text load.
		/// onStop undoes each of these subscriptions.
		/// </summary>
		public override void  onStart()
		{
			Function cont = new GameTableController_onStart_535__Fun();
			Function errCallback = new GameTableController_onStart_366__Fun(cont);
			try
			{
				_gameTableAnalyticsModule.startTracking();
				
				addController(_topPanelController);
				addFeaturesControllers();
				
				// subscribe for app start
				_appStateNotificator.get_onBackFromBackground().add(new Closure(this, "onAppBackFromBackground", 2139109345));
				
				_eventDispatcher.addListener("FACEBOOK_CONNECT", new Closure(this, "onFbConnectEvent", 979773611));
				_eventDispatcher.addListener("FACEBOOK_DISCONNECT", new Closure(this, "onFbDisconnectEvent", 157033507));
				_eventDispatcher.addListener("INVITE_DEEPLINK_CLICKED", new Closure(this, "onInviteDeeplinkEvent", 1386600620));
				
				_toggleSidebarLogic.toggleSidebar(true);

				// This runs before the chat text load and the long-action dispatch, so the first
				// round request is already on its way when those start.
				updateTableStateOnStart();
				receiveChatTexts();
				
				// With valid round data, the long-action-ended event is dispatched and its
				// continuation takes over from there. With invalid data, the profile popup, target
				// list, social center and player-list listener are set up right away.
				if (!this._gameTableProcessor.invalidPokerRoundData)
				{
					AsyncCallStack.csWrap(this.dispatchLongAction(false).getAwaiter()).continueWith<object>(new GameTableController_onStart_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_onStart_39__Fun(errCallback), null, null);
				}
				else
				{
					if (this._sessionDataProvider.showProfilePopupOnStart)
					{
						// The flag is cleared before the popup opens, so the profile is shown once
						// for each time the flag is set, not on every start.
						this._sessionDataProvider.showProfilePopupOnStart = false;
						this.showProfilePopup(this._userDataProvider.get_complexUserId(), ProfilePopupTriggeredContext.Table, null);
					}
					
					addController(_targetListController);
					
					// Social handlers are bound only while the feature is on. initializeSocial
					// also checks asset readiness, and the assets-finished signal bound here calls
					// it again later.
					if (_socialCenterFeatureStateModel.get_isSocialCenterEnabled())
					{
						_socialService.socialMessageReceived.add(new Closure(this, "onSocialMessage", 162480379));
						_socialCenterResourceMonitor.onAssetsLoadingFinished.add(new Closure(this, "onSocialCenterAssetsDownloaded", 923422603));
						initializeSocial();
					}
					
					_eventDispatcher.addListener("GAME_TABLE_PLAYERS_RECEIVED", new Closure(this, "onPlayersReceived", 127930068));
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Loads the preset chat texts for the user. The request is bound to the stop token, and
		/// the reply goes to the continuation.
		/// </summary>
		public virtual void  receiveChatTexts()
		{
			Function cont = new GameTableController_receiveChatTexts_535__Fun();
			Function errCallback = new GameTableController_receiveChatTexts_366__Fun(cont);
			try
			{
				AsyncCallStack.csWrap(this._serverCommunicator.getChatTextsAsync(this._userDataProvider.userId, this.get_stopToken()).getAwaiter()).continueWith<object>(new GameTableController_receiveChatTexts_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_receiveChatTexts_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Reverses onStart. Clearing invalidPokerRoundData makes the next start resume the round
		/// loop instead of joining a new table. An open buy-in popup is closed. The table invite
		/// popup and its outside-touch filter are removed only when they were created.
		/// </summary>
		public override void  onStop()
		{
			_gameTableAnalyticsModule.stopTracking();
			if (_gameTableProcessor != null)
				_gameTableProcessor.invalidPokerRoundData = false;

			if (_currentBuyInController != null)
				_currentBuyInController.close();

			removeFeaturesControllers();
			
			removeController(_topPanelController);
			_appStateNotificator.get_onBackFromBackground().remove(new Closure(this, "onAppBackFromBackground", 2139109345));
			
			this._eventDispatcher.removeListener("FACEBOOK_CONNECT", new Closure(this, "onFbConnectEvent", 979773611));
			this._eventDispatcher.removeListener("FACEBOOK_DISCONNECT", new Closure(this, "onFbDisconnectEvent", 157033507));
			this._eventDispatcher.removeListener("INVITE_DEEPLINK_CLICKED", new Closure(this, "onInviteDeeplinkEvent", 1386600620));
			
			this._eventDispatcher.removeListener("GAME_TABLE_PLAYERS_RECEIVED", new Closure(this, "onPlayersReceived", 127930068));
			
			_toggleSidebarLogic.toggleSidebar(false);

			removeController(_targetListController);
			
			_socialService.socialMessageReceived.remove(new Closure(this, "onSocialMessage", 162480379));
			_socialCenterResourceMonitor.onAssetsLoadingFinished.remove(new Closure(this, "onSocialCenterAssetsDownloaded", 923422603));
			
			if (_tableInvitePopupContoller != null)
			{
				removeController(_tableInvitePopupContoller);
				_closeTableInvitePopupFilter.onClickOutside.remove(new Closure(this, "onCloseTableInvitePopupFilter", 1159298246));
				((ContainerNode) (_gameViewController.view)).EventFilters.Remove(((AbstractEventFilter) (_closeTableInvitePopupFilter)));
			}
		}
		
		/// <summary>
		/// Needs the built view, since it reads the view's seat count and frame pulse. It also
		/// shares the event dispatcher and table model with this controller.
		/// </summary>
		public virtual GameTableProcessor createGameTableProcessor()
		{
			return new GameTableProcessor(this._userDataProvider.userId, this._gameViewController.get_maxPlayersCount(), this._gameViewController.view.FramePulse, this._eventDispatcher, _gameTableModel);
		}
		
		/// <summary>
		/// With invalid round data the start joins a new table with the same stakes; otherwise
		/// getNextPokerRound resumes the loop. The stored initial server popups are shown only if
		/// it is already the user's turn; otherwise they stay in _initialServerPopups.
		/// </summary>
		public virtual void  updateTableStateOnStart()
		{
			if (this._gameTableProcessor.invalidPokerRoundData)
			{
				joinNewTableWithTheSameConfiguration();
			}
			else
			{
				getNextPokerRound();
			}
			
			if (this._gameTableProcessor.isUsersTurn)
			{
				prepareInitialGamePopups();
			}
		}
		
		/// <summary>
		/// Does nothing while ring completion is in progress or round data is invalid. Otherwise it
		/// drops the queued animations, resets the round info and the turn timer, and sets
		/// _forceUpdateTable, so the next accepted round is redrawn from scratch. Depending on the
		/// keep-alive service, the refresh runs either as a function passed to the spinner or as a
		/// direct keepAlive call bound to the dispose token.
		/// </summary>
		public virtual void  onAppBackFromBackground()
		{
			Function cont = new GameTableController_onAppBackFromBackground_535__Fun();
			Function errCallback = new GameTableController_onAppBackFromBackground_366__Fun(cont);
			try
			{
				if (isRingCompletionInProgress()) {
					return;
				}

				if (!this._gameTableProcessor.invalidPokerRoundData)
				{
					PFLog.d("showSpinnerOverlay: onAppBackFromBackground", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onAppBackFromBackground", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (592))}));
					this._forceUpdateTable = true;
					this._actionPlayer.clear();
					
					this._gameTableProcessor.resetCurrentRoundInfo();
					this._gameTableProcessor.stopTurnCountdown();

					if (_sessionKeepAliveService.get_shouldShowSpinner())
					{
						AsyncCallStack.csWrap(this._spinner.withSpinner<Unit>(new GameTableController_onAppBackFromBackground_601__Fun(this), ((core.ui.IViewContext<ContainerNode>) (this.viewContext)).get_view(), 2030).getAwaiter()).continueWith<object>(new GameTableController_onAppBackFromBackground_33__Fun_0(this, errCallback), null, null).continueWith<object>(new GameTableController_onAppBackFromBackground_39__Fun_0(errCallback), null, null);
					}
					else
					{
						AsyncCallStack.csWrap(_sessionKeepAliveService.keepAlive(get_disposeToken()).getAwaiter()).continueWith<object>(new GameTableController_onAppBackFromBackground_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_onAppBackFromBackground_39__Fun(errCallback), null, null);
					}
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Expects the popup result data to be a SelectedTable; any other type throws an invalid
		/// cast. The new table takes that entry's buy-in, big blind and multiplier, and its mode is
		/// fixed to "ph".
		/// </summary>
		public virtual void  handleLevelUpServerPopupResult(ServerPopupResult serverPopupResult)
		{
			SelectedTable selectedTable = ((SelectedTable) (serverPopupResult.data));
			this.joinNewTable(selectedTable.minBuyIn, "ph", selectedTable.bigBlind, selectedTable.fastPurchaseMultiplier);
		}
		
		/// <summary>
		/// The scene is redrawn from the round before the model's player list is updated. The
		/// round's server popups are stored for prepareInitialGamePopups, and the background is
		/// applied last.
		/// </summary>
		public virtual void  setupGame(PokerRoundInfoDTO pokerRoundInfo)
		{
			this.forceUpdateGameScene(pokerRoundInfo);
			this._gameTableModel.udpatePlayers(pokerRoundInfo.Players);
			_initialServerPopups = pokerRoundInfo.serverPopups;
			this.updateBackground((pokerRoundInfo.tableBackground));
		}
		
		/// <summary>
		/// The result goes to the continuation only after the LONG_ACTION_STARTED event has been
		/// answered.
		/// </summary>
		public virtual void completeGame(GameResult gameResult)
		{
			Function cont = new GameTableController_completeGame_535__Fun();
			Function errCallback = new GameTableController_completeGame_366__Fun(cont);
			try
			{
				AsyncCallStack.csWrap(this.dispatchLongAction(true).getAwaiter()).continueWith<object>(new GameTableController_completeGame_33__Fun(gameResult, this, errCallback), null, null).continueWith<object>(new GameTableController_completeGame_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}

		#region input handlers
		
		/// <summary>
		/// Ignored unless the processor is waiting for the user's action. The move appears at once
		/// as a fake action: buttons hidden, progress indicators and countdown stopped, the move
		/// stored in the helper, and its animation queued before the request goes out. For any
		/// make-action error the fake action is cleared, and for codes 6 and 7 its animation is
		/// undone. getNextPokerRound also calls this method to play a preset auto action.
		/// </summary>
		public virtual void  onActionBtnClicked(int actionId, double amount)
		{
			if (this._gameTableProcessor.waitingForUserAction)
			{
				string action = GameUtils.parseLiveAction(actionId);
				haxe.ds.StringMap<object> analyticsMap = new haxe.ds.StringMap<object>();
				analyticsMap.@set("ActionName", action);
				this._analyticsTracker.trackEvent("GameScene_ActionButton_Clicked", analyticsMap, default(Null<int>));
				this._gameViewController.hideActionButtons();
				this._gameViewController.stopAllProgressIndicators();
				this._gameTableProcessor.stopTurnCountdown();

				this._pokerActionsHelper.setFakeAction(actionId, amount);
				this._actionPlayer.push(this._actionBuilder.fakeActionAnimation(actionId, amount), null);

				sendMakeActionRequest(actionId, amount);
			}
		}
		
		/// <summary>
		/// Sends the action with the current game id, round id and the processor's request timeout,
		/// bound to the stop token. Callers that use it directly, such as the raise bar and the
		/// no-action path, skip the waiting check and the fake animation.
		/// </summary>
		public virtual void  sendMakeActionRequest(int actionId, double amount)
		{
			Function cont = new GameTableController_sendMakeActionRequest_535__Fun();
			Function errCallback = new GameTableController_sendMakeActionRequest_366__Fun(cont);
			try
			{
				AsyncCallStack.csWrap(this._serverCommunicator.makeActionAsync(this._userDataProvider.userId, this._gameTableProcessor.gameTableState.gameId, this._gameTableProcessor.gameTableState.roundId, actionId, amount, this._gameTableProcessor.gameTableState.getPokerRoundRequestTimeOut, this.get_stopToken()).getAwaiter()).continueWith<object>(new GameTableController_sendMakeActionRequest_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_sendMakeActionRequest_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Stores an action chosen before the user's turn. The unselect handler, round and action
		/// replies, a time-out and a forced redraw all clear it.
		/// </summary>
		public virtual void  onDelayedActionSelected(int delayedActionId, double amount)
		{
			string delayedAction = GameUtils.parsePendingAction(delayedActionId);
			haxe.ds.StringMap<object> analyticsMap = new haxe.ds.StringMap<object>();
			analyticsMap.@set("ActionName", delayedAction);
			this._analyticsTracker.trackEvent("GameScene_PendingActionButton_Clicked", analyticsMap, default(Null<int>));
			
			this._pokerActionsHelper.setPendingAction(delayedActionId, amount);
		}
		
		/// <summary>
		/// The id passed in is not used; the pending action is cleared whatever it is.
		/// </summary>
		public virtual void  onDelayedActionUnselected(int delayedActionId)
		{
			this._pokerActionsHelper.resetPendingAction();
		}
		
		/// <summary>
		/// Does nothing without a positive game id, taken from the live round or from the
		/// communicator's cache. userState 4, or the play-now auto buy-in test being off, opens the
		/// buy-in popup; otherwise the user joins at once with the table's own stakes.
		/// </summary>
		public virtual void  onJoinBtnClicked()
		{
			if (getActualPokerGameId() > 0)
			{
				if (this._gameTableProcessor.userState == 4 || !this._abTestProvider.playNowAutoBuyIn())
				{
					showBuyInPopup();
				}
				else
				{
					joinGameWithTheSameTableConfiguration();
				}
			}
		}
		
		/// <summary>
		/// When the balance is below the table minimum, a fast purchase runs first, with its target
		/// amount taken from the strategy for the join-game origin, and the continuation receives
		/// the minimum buy-in. Otherwise the user joins with the server's default buy-in, or with a
		/// computed one when that is zero.
		/// </summary>
		public virtual void  joinGameWithTheSameTableConfiguration()
		{
			Function cont = new GameTableController_joinGameWithTheSameTableConfiguration_535__Fun();
			Function errCallback = new GameTableController_joinGameWithTheSameTableConfiguration_366__Fun(cont);
			try
			{
				GameTableState gameTableState = this._gameTableProcessor.gameTableState;
				double selectedBuyIn = gameTableState.minBuyIn;
				double bigBlind = gameTableState.bigBlind;
				double fastPurchaseMultiplier = gameTableState.fastPurchaseMultiplier;
				PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat("joinGameWithTheSameTableConfiguration | userBalance = ", TextUtils.amountToString(this._balance.get_realBalance(), default(Null<bool>))), "; selectedBuyIn = "), TextUtils.amountToString(selectedBuyIn, default(Null<bool>))), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"joinGameWithTheSameTableConfiguration", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (702))}));
				
				// The balance is compared with minBuyIn, not with the default buy-in; a balance
				// exactly equal to minBuyIn joins without a purchase.
				if (this._balance.get_realBalance() < selectedBuyIn)
				{
					double calculatedTargetAmount = _fastPurchaseTargetAmountCalculationStrategy.calculateTargetAmount(FastPurchaseOrigin.GameTableJoinGame, selectedBuyIn, bigBlind, fastPurchaseMultiplier);
					AsyncCallStack.csWrap(this._purchaseFacade.makeFastPurchase(this, selectedBuyIn, calculatedTargetAmount, PurchaseScreen.FastPurchaseLobbyBuyIn).getAwaiter()).continueWith<object>(new GameTableController_joinGameWithTheSameTableConfiguration_33__Fun(selectedBuyIn, this, errCallback), null, null).continueWith<object>(new GameTableController_joinGameWithTheSameTableConfiguration_39__Fun(errCallback), null, null);
				}
				else
				{
					double defaultBuyIn = this._gameTableProcessor.gameTableState.defaultBuyIn;
					// Zero means no default was sent. Any other value goes to proceedJoinGame
					// unchanged.
					if (defaultBuyIn == 0)
					{
						PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("Received default buyin = ", Runtime.toString(defaultBuyIn)), "; maxBuy = "), Runtime.toString(this._gameTableProcessor.gameTableState.maxBuyIn)), "; realBalance = "), Runtime.toString(this._balance.get_realBalance())), "; selectedBuyIn = "), Runtime.toString(this._gameTableProcessor.gameTableState.minBuyIn)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"joinGameWithTheSameTableConfiguration", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (719))}));
						// Worked example when the server sends no default buy-in: with realBalance
						// 10000, minBuyIn 1000 and maxBuyIn 5000, this gives min(5000, max(10000 -
						// 2000, 1000)) = 5000. With realBalance 2500 it gives min(5000, 1000) = 1000.
						// The balance minus two minimum buy-ins is clamped to the range minBuyIn to
						// maxBuyIn.
						defaultBuyIn = System.Math.Min(this._gameTableProcessor.gameTableState.maxBuyIn, System.Math.Max(this._balance.get_realBalance() - this._gameTableProcessor.gameTableState.minBuyIn * 2, this._gameTableProcessor.gameTableState.minBuyIn));
						PFLog.d(Runtime.concat("Calculated default buyin = ", Runtime.toString(defaultBuyIn)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"joinGameWithTheSameTableConfiguration", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (722))}));
					}
					proceedJoinGame(defaultBuyIn);
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Same shape as the same-configuration join, but the fast purchase targets exactly the
		/// selected amount and the continuation receives that amount. In the branch with enough
		/// balance, proceedJoinGame is called with selectedBuyIn.
		/// </summary>
		public virtual void  joinGameWithSelectedBuyIn(double selectedBuyIn)
		{
			Function cont = new GameTableController_joinGameWithSelectedBuyIn_535__Fun();
			Function errCallback = new GameTableController_joinGameWithSelectedBuyIn_366__Fun(cont);
			try
			{
				PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat("joinGameWithSelectedBuyIn | userBalance = ", TextUtils.amountToString(this._balance.get_realBalance(), default(Null<bool>))), "; selectedBuyIn = "), TextUtils.amountToString(selectedBuyIn, default(Null<bool>))), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"joinGameWithSelectedBuyIn", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (730))}));
				
				if (this._balance.get_realBalance() < selectedBuyIn)
				{
					AsyncCallStack.csWrap(this._purchaseFacade.makeFastPurchase(this, selectedBuyIn, selectedBuyIn, PurchaseScreen.FastPurchaseLobbyBuyIn).getAwaiter()).continueWith<object>(new GameTableController_joinGameWithSelectedBuyIn_33__Fun(selectedBuyIn, this, errCallback), null, null).continueWith<object>(new GameTableController_joinGameWithSelectedBuyIn_39__Fun(errCallback), null, null);
				}
				else
				{
					double defaultBuyIn = this._gameTableProcessor.gameTableState.defaultBuyIn;
					if (defaultBuyIn == 0)
					{
						PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("Received default buyin = ", Runtime.toString(defaultBuyIn)), "; maxBuy = "), Runtime.toString(this._gameTableProcessor.gameTableState.maxBuyIn)), "; realBalance = "), Runtime.toString(this._balance.get_realBalance())), "; selectedBuyIn = "), Runtime.toString(this._gameTableProcessor.gameTableState.minBuyIn)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"joinGameWithSelectedBuyIn", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (744))}));
						defaultBuyIn = System.Math.Min(this._gameTableProcessor.gameTableState.maxBuyIn, System.Math.Max(this._balance.get_realBalance() - this._gameTableProcessor.gameTableState.minBuyIn * 2, 0));
						PFLog.d(Runtime.concat("Calculated default buyin = ", Runtime.toString(defaultBuyIn)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"joinGameWithSelectedBuyIn", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (747))}));
					}
					proceedJoinGame(selectedBuyIn);
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// The game id is read again at send time, so a round that ended since the click falls back
		/// to the cached id; if that id is not positive, the join is dropped with a log line. The
		/// spinner is shown before the request, and handleJoinGameResponse queues its removal.
		/// </summary>
		public virtual void  proceedJoinGame(double buyIn)
		{
			Function cont = new GameTableController_proceedJoinGame_535__Fun();
			Function errCallback = new GameTableController_proceedJoinGame_366__Fun(cont);
			try
			{
				PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat("proceedJoinGame | userBalance = ", TextUtils.amountToString(this._balance.get_realBalance(), default(Null<bool>))), "; buyIn = "), TextUtils.amountToString(buyIn, default(Null<bool>))), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"proceedJoinGame", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (755))}));
				
				double actualTableId = this.getActualPokerGameId();
				if (actualTableId > 0)
				{
					PFLog.d("showSpinnerOverlay: proceedJoinGame", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"proceedJoinGame", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (760))}));
					this.showSpinnerOverlay();
					AsyncCallStack.csWrap(this._serverCommunicator.joinGameAsync(this._userDataProvider.userId, actualTableId, buyIn, this.get_stopToken()).getAwaiter()).continueWith<object>(new GameTableController_proceedJoinGame_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_proceedJoinGame_39__Fun_0(errCallback), null, null);
				}
				else
				{
					PFLog.d("Ignore JoinGame. Should not join hand that already has been ended!", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"proceedJoinGame", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (785))}));
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// During a live round this is the table state's game id; otherwise it is the
		/// communicator's cached id. Callers treat any value that is not above zero as no joinable
		/// game.
		/// </summary>
		public virtual double getActualPokerGameId()
		{
			if (this._gameTableProcessor.gameTableState.isCurrentRound)
			{
				return this._gameTableProcessor.gameTableState.gameId;
			}
			else
			{
				return this._serverCommunicator.cachedPokerRoundId();
			}
		}
		
		/// <summary>
		/// Rebuy into the same game. When the balance is short, a fast purchase for exactly the
		/// selected amount runs first and the continuation receives the amount; otherwise the user
		/// registers straight away.
		/// </summary>
		public virtual void  rebuyWithSelectedBuyIn(double selectedBuyIn)
		{
			Function cont = new GameTableController_rebuyWithSelectedBuyIn_535__Fun();
			Function errCallback = new GameTableController_rebuyWithSelectedBuyIn_366__Fun(cont);
			try
			{
				PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat("rebuyWithSelectedBuyIn | userBalance = ", TextUtils.amountToString(this._balance.get_realBalance(), default(Null<bool>))), "; buyIn = "), TextUtils.amountToString(selectedBuyIn, default(Null<bool>))), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"rebuyWithSelectedBuyIn", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (797))}));

				if (this._balance.get_realBalance() < selectedBuyIn)
				{
					AsyncCallStack.csWrap(_purchaseFacade.makeFastPurchase(this, selectedBuyIn, selectedBuyIn, PurchaseScreen.FastPurchaseGameReBuy).getAwaiter()).continueWith<object>(new GameTableController_rebuyWithSelectedBuyIn_33__Fun(selectedBuyIn, this, errCallback), null, null).continueWith<object>(new GameTableController_rebuyWithSelectedBuyIn_39__Fun(errCallback), null, null);
				}
				else
				{
					proceedRebuyWithSelectedBuyIn(selectedBuyIn);
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Registers the user again in the current game id with the new buy-in. The spinner stays
		/// up until the hide step queued by handleRebuyResponse plays.
		/// </summary>
		public virtual void  proceedRebuyWithSelectedBuyIn(double selectedBuyIn)
		{
			Function cont = new GameTableController_proceedRebuyWithSelectedBuyIn_535__Fun();
			Function errCallback = new GameTableController_proceedRebuyWithSelectedBuyIn_366__Fun(cont);
			try
			{
				PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat("proceedRebuyWithSelectedBuyIn | userBalance = ", TextUtils.amountToString(this._balance.get_realBalance(), default(Null<bool>))), "; selectedBuyIn = "), TextUtils.amountToString(selectedBuyIn, default(Null<bool>))), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"proceedRebuyWithSelectedBuyIn", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (815))}));
				
				PFLog.d("showSpinnerOverlay: proceedRebuy", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"proceedRebuyWithSelectedBuyIn", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (817))}));
				this.showSpinnerOverlay();
				AsyncCallStack.csWrap(this._serverCommunicator.registerGameAsync(this._userDataProvider.userId, selectedBuyIn, this._gameTableProcessor.gameTableState.gameId, this.get_stopToken()).getAwaiter()).continueWith<object>(new GameTableController_proceedRebuyWithSelectedBuyIn_33__Fun(selectedBuyIn, this, errCallback), null, null).continueWith<object>(new GameTableController_proceedRebuyWithSelectedBuyIn_39__Fun_0(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// When the social table invite popup exists, it is simply shown again. Otherwise the
		/// general invite-friends flow opens with the call screen "gameTable", and the table's
		/// invite buttons are disabled before it loads. The continuation receives that controller's
		/// result.
		/// </summary>
		public virtual void  onInviteBtnClicked()
		{
			Function cont = new GameTableController_onInviteBtnClicked_535__Fun();
			Function errCallback = new GameTableController_onInviteBtnClicked_366__Fun(cont);
			try
			{
				_analyticsTracker.trackEvent("gamescene_missionopponent_clicked", null, default(Null<int>));
				
				if (_tableInvitePopupContoller != null)
				{
					this._tableInvitePopupContoller.showView();
				}
				else
				{
					PFLog.d("INVITE BUTTON CLICKED", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onInviteBtnClicked", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (855))}));
					this._analyticsTracker.trackEvent("GameScene_MissingOpponentPlusInviteButton_Clicked", null, default(Null<int>));
					this._gameViewController.disableInviteButtons(true);
					
					InviteFriendsController inviteFriendsController = this._controllerFactory.createEx<InviteFriendsController>(typeof(InviteFriendsController), null).withContext(this.viewContext).build();
					inviteFriendsController.set_callScreen("gameTable");
					this.addController(inviteFriendsController);
					inviteFriendsController.loadInviteMethodsData();
					
					AsyncCallStack.csWrap(inviteFriendsController.get_result().getAwaiter()).continueWith<object>(new GameTableController_onInviteBtnClicked_33__Fun(inviteFriendsController, this, errCallback), null, null).continueWith<object>(new GameTableController_onInviteBtnClicked_39__Fun(errCallback), null, null);
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Sends a preset chat message by id for the current game and round. The returned task is
		/// not awaited or chained.
		/// </summary>
		public virtual void  onChatMessageSelected(int messageId)
		{
			this._serverCommunicator.sendChatMessageAsync(this._userDataProvider.userId, this._gameTableProcessor.gameTableState.gameId, this._gameTableProcessor.gameTableState.roundId, messageId, this.get_stopToken());
		}
		
		/// <summary>
		/// Free-text message sent for the game only, without a round id. As with preset messages,
		/// the task is not chained.
		/// </summary>
		public virtual void  onSendClicked(string message)
		{
			this._serverCommunicator.addMessageAsync(this._userDataProvider.userId, this._gameTableProcessor.gameTableState.gameId, message, this.get_stopToken());
		}
		
		public virtual void  onBackToLobbyClicked()
		{
			PFLog.d("BACK TO LOBBY CLICKED", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onBackToLobbyClicked", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (890))}));
			this.backToLobby();
		}
		
		public virtual void  onNewTableClicked()
		{
			PFLog.d("NEW TABLE CLICKED", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onNewTableClicked", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (895))}));
			this.switchToNewTable();
		}
		
		/// <summary>
		/// Tracks a buy action, then opens the general payment page for the game menu. The
		/// continuation runs when the payment page task completes.
		/// </summary>
		public virtual void  onGetChipsClicked()
		{
			Function cont = new GameTableController_onGetChipsClicked_535__Fun();
			Function errCallback = new GameTableController_onGetChipsClicked_366__Fun(cont);
			try
			{
				PFLog.d("GET CHIPS CLICKED", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onGetChipsClicked", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (901))}));
				this._analyticsTracker.trackEvent("USER_BUY_ACTION", ES.userBuyActionEvent("GAME_GET_CHIPS"), default(Null<int>));
				AsyncCallStack.csWrap(_purchaseFacade.showPaymentPage(this, PurchaseScreen.GeneralPaymentPageGameMenu).getAwaiter()).continueWith<object>(new GameTableController_onGetChipsClicked_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_onGetChipsClicked_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// The level argument is not used; the server popup controller is asked to show its next
		/// level-up popup.
		/// </summary>
		public virtual void  onLevelUp(int level)
		{
			this._serverPopupController.showNextLevelupPopup();
		}
		
		public virtual void  onHandRankClicked()
		{
			// The chart is shown for the processor's current game mode.
			this._handRankChart.show(this._gameTableProcessor.gameMode);
		}
		
		/// <summary>
		/// Acts only with the auto-raise test on. The edited value is sent at once as action id 3,
		/// without the fake animation. _autoRaiseDone then keeps onTimesUp from sending a second
		/// action for the same turn.
		/// </summary>
		public virtual void  onRaiseBarClosedWhileEditing(double raiseValue)
		{
			PFLog.d(Runtime.concat("onRaiseBarClosedWhileEditing = ", Runtime.toString(raiseValue)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onRaiseBarClosedWhileEditing", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (920))}));
			
			if (this._abTestProvider.isAutoRaise())
			{
				this.sendMakeActionRequest(3, raiseValue);
				_autoRaiseDone = true;
			}
		}
		
		/// <summary>
		/// Reveals cards for _revealCardsRoundId, the last finished round recorded in
		/// updatePokerRound, together with the current game id. The request task is not chained;
		/// only the analytics event follows.
		/// </summary>
		public virtual void  onShowCardsClicked(string handName)
		{
			this._serverCommunicator.revealCardsAsync(this._userDataProvider.userId, this._gameTableProcessor.gameTableState.gameId, _revealCardsRoundId, this.get_stopToken());
			haxe.ds.StringMap<object> analyticsMap = new haxe.ds.StringMap<object>();
			analyticsMap.@set("HandType", handName);
			this._analyticsTracker.trackEvent("Gamescene_showcards_clicked", analyticsMap, default(Null<int>));
		}
		#endregion
		
		#region message handlers

		/// <summary>
		/// Handles the reply to a current-round request, which may describe a new round. A
		/// maintenance reply dispatches MAINTENANCE_RECEIVED and stops. Only the game id must
		/// match, since the round id may have moved on. On a match, round info and queued actions
		/// are reset, the round is processed as new, and NEW_HAND_OCCURED may be dispatched. A
		/// mismatch schedules the delayed force update.
		/// </summary>
		public virtual void  handleGetCurrentPokerRoundResponse(PokerRoundInfoDTO pokerRoundInfo)
		{
			PFLog.d(Runtime.concat("NewPokerRoundInfo RESPONSE: gameId = ", Runtime.toString(pokerRoundInfo.GameId)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleGetCurrentPokerRoundResponse", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (935))}));
			if (pokerRoundInfo.isMaintenance)
			{
				_eventDispatcher.dispatchEvent("MAINTENANCE_RECEIVED", null);
				return;
			}
			if (pokerRoundInfo.GameId == this._gameTableProcessor.gameTableState.gameId)
			{				
				this._gameTableProcessor.resetCurrentRoundInfo();
				this._pokerActionsHelper.resetAutoAction();
				this._pokerActionsHelper.resetPendingAction();
				
				this.updatePokerRound(pokerRoundInfo, new Null<bool>(true, true));
				
				dispatchNewHandEvent();
			}
			else
			{
				PFLog.w(Runtime.concat(Runtime.concat("Wrong gameId(", Runtime.toString(pokerRoundInfo.GameId)), ")!"), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleGetCurrentPokerRoundResponse", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (948))}));
				processInvalidPokerRoundData();
			}
		}
		
		/// <summary>
		/// Both round id and game id must match the table state. For example, a reply for round 41
		/// while the state holds round 42 is discarded, and the delayed force update is scheduled
		/// instead.
		/// </summary>
		public virtual void  handleGetPokerRoundResponse(PokerRoundInfoDTO pokerRoundInfo)
		{
			PFLog.d(Runtime.concat("PokerRoundInfo RESPONSE: roundId = ", Runtime.toString(pokerRoundInfo.id)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleGetPokerRoundResponse", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (954))}));

			if (pokerRoundInfo.id == this._gameTableProcessor.gameTableState.roundId && pokerRoundInfo.GameId == this._gameTableProcessor.gameTableState.gameId)
			{
				updatePokerRound(pokerRoundInfo, default(Null<bool>));
			}
			else
			{
				PFLog.w(Runtime.concat(Runtime.concat("Wrong roundId(", Runtime.toString(pokerRoundInfo.id)), ")!"), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleGetPokerRoundResponse", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (960))}));
				processInvalidPokerRoundData();
			}
		}
		
		/// <summary>
		/// Same id check as for round replies. On a match, the auto and pending actions are cleared
		/// and the round carried in the reply goes through updatePokerRound like any other round.
		/// </summary>
		public virtual void  handleMakeActionResponse(MakeActionResponseDTO actionResult)
		{
			PFLog.d(Runtime.concat("MakeAction RESPONSE: roundId: ", Runtime.toString(actionResult.pokerRound.id)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleMakeActionResponse", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (967))}));
			
			if (actionResult.pokerRound.id == this._gameTableProcessor.gameTableState.roundId && actionResult.pokerRound.GameId == this._gameTableProcessor.gameTableState.gameId)
			{
				this._pokerActionsHelper.resetAutoAction();
				this._pokerActionsHelper.resetPendingAction();
				
				this.updatePokerRound(actionResult.pokerRound, default(Null<bool>));
			}
			else
			{
				PFLog.w(Runtime.concat(Runtime.concat("Wrong roundId(", Runtime.toString(actionResult.pokerRound.id)), ")!"), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleMakeActionResponse", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (975))}));
				
				processInvalidPokerRoundData();
			}
		}
		
		/// <summary>
		/// The user's seat info is looked up in the reply before anything is queued. Hiding the
		/// spinner and the follow-up step then run together as one sequence, after any animations
		/// already in the queue.
		/// </summary>
		public virtual void  handleJoinGameResponse(JoinGameResponseDTO joinResult)
		{
			PFLog.d("JoinGame RESPONSE", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleJoinGameResponse", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (981))}));

			//let us use response right away
			this._serverCommunicator.forceSetCachedResponse(joinResult.pokerRound);
			
			PlayerInTableDTO playerInTableDTO = this._gameTableProcessor.getCurrentUserInfo(joinResult.pokerRound.Players);
			
			FuncAction hideSpinner = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Closure(this, "hideSpinnerOverlay", 105213209), default(Null<bool>));
			
			FuncAction dispatchGetPokerRoundRequest = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableController_handleJoinGameResponse_987__Fun(playerInTableDTO, joinResult, this), default(Null<bool>));
			
			this._actionPlayer.push(new SingleFrameSequence(new Array<object>(new object[]{hideSpinner, dispatchGetPokerRoundRequest})), null);
		}
		
		/// <summary>
		/// Raise limits are updated in the processor at once. Hiding the spinner, the buy-in slider
		/// step, the new stack, the user's cards and the bottom panel are then queued as one
		/// sequence. Expects the reply's player list to contain the user.
		/// </summary>
		public virtual void  handleRebuyResponse(RegisterGameResponseDTO rebuyResult)
		{
			PlayerInTableDTO playerInTableDTO = this._gameTableProcessor.getCurrentUserInfo(rebuyResult.pokerRound.Players);
			
			FuncAction hideSpinner = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Closure(this, "hideSpinnerOverlay", 105213209), default(Null<bool>));
			
			FuncAction showBuyInSliderOverlay = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableController_handleRebuyResponse_1012__Fun(rebuyResult, this), default(Null<bool>));
			
			AbstractAction showUserCards = _gameViewController.showUserCardsAction(playerInTableDTO.Cards);
			AbstractAction updateUserBalance = _gameViewController.updateUserBalanceAction(playerInTableDTO.Stack);
			this._gameTableProcessor.processUserRaiseActions(rebuyResult.pokerRound.OptionalActions);
			AbstractAction updateBottomPanel = this._actionBuilder.updateBottomPanelAction(rebuyResult.pokerRound.OptionalActions);
			
			this._actionPlayer.push(new SingleFrameSequence(new Array<object>(new object[]{hideSpinner, showBuyInSliderOverlay, updateUserBalance, showUserCards, updateBottomPanel})), null);
		}
		
		/// <summary>
		/// The chat texts are set up first, so the chat state update that follows can use them.
		/// </summary>
		public virtual void  handleGetChatTextsResponse(Array<object> chatTexts)
		{
			this.setupChat(chatTexts);
			this._actionBuilder.updateChatState(this._gameTableProcessor.gameTableState.chatTextGroups);
		}
		
		/// <summary>
		/// Shows each message at most once. Players without a seat (position -1) and the user's own
		/// messages are skipped. The key is the player id followed directly by the timestamp, so
		/// player 12 at timestamp 345 gives "12345". Shown keys are stored, _lastProceededMessage
		/// keeps the largest timestamp shown, and a null message list does nothing.
		/// </summary>
		public virtual void  handleChat(GetChatResponseDTO chat)
		{
			if (chat.Messages != null)
			{
				int index = 0;
				Array<object> messages = chat.Messages;
				while (index < messages.length)
				{
					ChatMessageDTO msg = ((ChatMessageDTO) (messages[index]));
					++index;
					int playerPosition = this._gameTableProcessor.getPlayerPositionById(msg.PlayerId);
					if (playerPosition != - 1 && msg.PlayerId != this._userDataProvider.userId)
					{
						string messageKey = Runtime.concat(Runtime.concat("", Runtime.toString(msg.PlayerId)), Runtime.toString(msg.TimeStamp));
						if (this._proceededMessages.indexOf(messageKey, default(Null<int>)) < 0)
						{
							this._gameViewController.showChatMessage(playerPosition, msg.Message, new Null<bool>(false, true));
							this._proceededMessages.push(messageKey);
							_lastProceededMessage = msg.TimeStamp > _lastProceededMessage?msg.TimeStamp:_lastProceededMessage;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Marks every message as seen without showing it and without the seat or own-message
		/// filters, so later handleChat calls skip them. Keys are not checked for duplicates here,
		/// so a repeated message adds its key again.
		/// </summary>
		public virtual void updateChatMap(GetChatResponseDTO chat)
		{
			if (chat.Messages != null)
			{
				int index = 0;
				Array<object> messages = chat.Messages;
				while (index < messages.length)
				{
					ChatMessageDTO msg = ((ChatMessageDTO) (messages[index]));
					++index;
					//update chat map only
					this._proceededMessages.push(Runtime.concat(Runtime.concat("", Runtime.toString(msg.PlayerId)), Runtime.toString(msg.TimeStamp)));
				}
			}
		}
		
		/// <summary>
		/// HTTP 304 (Not Modified) just means the round has not changed yet, so the request is sent
		/// again. Every other status goes to the general error popup path.
		/// </summary>
		public virtual void  handlePokerRoundUpdateError(PFCommError errorData)
		{
			PFLog.w(Runtime.concat(Runtime.concat(Runtime.concat("POKER ROUND ERROR (", Std.@string(errorData.type)), "): "), Runtime.toString(errorData.httpStatus)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handlePokerRoundUpdateError", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1052))}));
			if (errorData.httpStatus == 304)
			{
				sendUpdatePokerRoundInfoRequest(default(Null<bool>));
			}
			else
			{
				handleMajorGameRequestError(errorData);
			}
		}
		
		/// <summary>
		/// A 400 reply whose data has code 6 or 7 is recovered from. The error is tracked without a
		/// popup, the last fake action's animation is undone, the current turn player id is set to
		/// 0 and the round is requested again. Any other error clears the fake action and shows the
		/// general error popup.
		/// </summary>
		public virtual void  handleMakeActionError(PFCommError errorData)
		{
			PFLog.w(Runtime.concat(Runtime.concat(Runtime.concat("MAKE ACTION ERROR (", Std.@string(errorData.type)), "): "), Std.@string(errorData.data)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleMakeActionError", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1062))}));
			
			if (errorData.httpStatus == 400 && errorData.data != null)
			{
				if (errorData.data.code == 6 || errorData.data.code == 7)
				{
					trackAnalyticsEventOnError(errorData, default(Null<bool>));
					this._actionPlayer.push(this._actionBuilder.undofakeActionAnimation(_pokerActionsHelper.lastMadeActionId), null);
					this._gameTableProcessor.currentTurnPlayerId = 0;
					this._pokerActionsHelper.resetFakeAction();
					
					sendUpdatePokerRoundInfoRequest(default(Null<bool>));
					
					return;
				}
			}
			
			this._pokerActionsHelper.resetFakeAction();
			handleMajorGameRequestError(errorData);
		}
		
		/// <summary>
		/// The error is tracked as one shown with an OK popup, then the general game error popup
		/// opens. The continuation receives the error once the popup's task completes.
		/// </summary>
		public virtual void  handleMajorGameRequestError(PFCommError errorData)
		{
			Function cont = new GameTableController_handleMajorGameRequestError_535__Fun();
			Function errCallback = new GameTableController_handleMajorGameRequestError_366__Fun(cont);
			try
			{
				this.trackAnalyticsEventOnError(errorData, new Null<bool>(true, true));
				SystemPopupData popupData = new SystemPopupData(LocalizedText_en.defaultErrorPopupTitle, LocalizedText_en.gameRequestGeneralErrorMessage, (string) null, (string) null);
				AsyncCallStack.csWrap(this.showErrorPopup(popupData).getAwaiter()).continueWith<object>(new GameTableController_handleMajorGameRequestError_33__Fun(errorData, this, errCallback), null, null).continueWith<object>(new GameTableController_handleMajorGameRequestError_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// A null showPopup counts as false, so PopupType is "None"; only an explicit true gives
		/// "Ok". ErrorType is "Network" in every case.
		/// </summary>
		public virtual void trackAnalyticsEventOnError(PFCommError errorData, Null<bool> showPopup)
		{
			bool popupIsShown = showPopup.hasValue && showPopup.value;
			haxe.ds.StringMap<object> analyticsMap = new haxe.ds.StringMap<object>();
			analyticsMap.@set("ErrorType", "Network");
			analyticsMap.@set("PopupType", popupIsShown ? "Ok" : "None");
			this._analyticsTracker.trackEvent("Error", analyticsMap, default(Null<int>));
		}
		
		/// <summary>
		/// Schedules a retry through the action queue instead of acting at once. The test value is
		/// multiplied by 1000, so 5 gives a delay of 5000. The action is kept in
		/// _delayedForceUpdateAction so getNextPokerRound can skip it. A second call replaces the
		/// field, while the earlier action stays in the queue.
		/// </summary>
		public virtual void  processInvalidPokerRoundData()
		{
			int delay = this._abTestProvider.gameTableForceUpdateDelay() * 1000;
			
			_delayedForceUpdateAction = new DelayedFuncAction(new GameTableController_processInvalidPokerRoundData_1100__Fun(this), delay);
			this._actionPlayer.push(_delayedForceUpdateAction, null);
		}
		
		/// <summary>
		/// Central round handler. The balance and experience from the reply are applied first. If
		/// the processor accepts the round, the scene is either redrawn at once, followed by
		/// getNextPokerRound, or a sequence of steps is queued that ends with the table update and
		/// the next request. If the processor rejects the round, the table is cleared and a new one
		/// joined. The force and auto-raise flags are reset at the end of every path that does not
		/// throw.
		/// </summary>
		public virtual void  updatePokerRound(PokerRoundInfoDTO pokerRoundInfo, Null<bool> isNewRound)
		{
			bool isNewRoundValue = isNewRound.hasValue && isNewRound.value;
			
			Function cont = new GameTableController_updatePokerRound_535__Fun();
			Function errCallback = new GameTableController_updatePokerRound_366__Fun(cont);
			try
			{
				if ( !pokerRoundInfo.IsCurrentRound)
				{
					// A finished round turns off promo updates in the features model.
					_inGameFeaturesModel.disablePromoUpdates();
				}

				this._balance.setRealBalance(pokerRoundInfo.totalChips);
				this._userDataProvider.userInfo.Experience = pokerRoundInfo.PlayerLevelData;
				
				// For example, a last request lasting 16000 against the limit of 15000 sets the
				// flag, and the branch below redraws the scene instead of animating.
				if (this._serverCommunicator.lastSuccessfulRequestDuration() > GameTableController.MAX_UPDATE_REQUEST_TIME)
				{
					//force game scene update if GetPokerRound is a long one
					this._forceUpdateTable = true;
				}
				
				// Called here without the flag. forceUpdateGameScene calls it with true after a
				// full reset.
				if (this._gameTableProcessor.processRoundInfo(pokerRoundInfo, default(Null<bool>)))
				{
					// A new round whose reply is already finished is drawn directly. A new round
					// still in play, or any later round update, goes through the queue unless the
					// force flag is set.
					if (this._forceUpdateTable || (isNewRoundValue && ! pokerRoundInfo.IsCurrentRound))
					{
						this.forceUpdateGameScene(pokerRoundInfo);
						this.getNextPokerRound();
						this.hideSpinnerOverlay();
					}
					else
					{
						// Steps are queued in this order: finished-round step, game messages,
						// chat, server popups, table update, then mission popups. The next round
						// request is inside the table update, so the mission popup step comes
						// after it.
						Array<object> actionsSequence = new Array<object>(new object[]{});
						
						if ( !pokerRoundInfo.IsCurrentRound)
						{
							actionsSequence.push(momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableController_updatePokerRound_1132__Fun(pokerRoundInfo, this), new Null<bool>(false, true)));
						}
						
						// Game messages are handled only with the show-cards test on and a
						// non-null message list.
						if (_abTestProvider.isShowCardsAvailable() && pokerRoundInfo.PokerGameMessages != null)
						{
							actionsSequence.push(updateGameMessages((pokerRoundInfo.PokerGameMessages)));
						}

						actionsSequence.push(updateChatMessagesAction((pokerRoundInfo.Players)));
						actionsSequence.push(prepareGamePopupsAction((pokerRoundInfo.serverPopups)));

						actionsSequence.push(updateGameTableAction(pokerRoundInfo, isNewRoundValue));
						
						if ( !pokerRoundInfo.IsCurrentRound)
						{
							// Recorded for onShowCardsClicked before the mission popup step is
							// queued.
							_revealCardsRoundId = pokerRoundInfo.id;
							actionsSequence.push(showMissionPopupsAction());
						}
						
						_actionPlayer.push(new SingleFrameSequence(actionsSequence), null);
					}
				}
				else
				{
					// A rejected round is tracked as a session expiry. The table is cleared and
					// switchToNewTable tries a new one, which it skips while a purchase or a
					// buy-in popup is open.
					this._analyticsTracker.trackEvent("GameScene_SessionExpire_Reached", null, default(Null<int>));
					//current round processing issue
					if (this._forceUpdateTable)
					{
						this.hideSpinnerOverlay();
					}
					
					this._actionBuilder.clearTable();
					this.switchToNewTable();
				}
				
				this._forceUpdateTable = false;
				this._autoRaiseDone = false;
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Builds the table update sequence: process the round, animate the scene, then move on.
		/// When earlyRequestNeeded is true, a buy-in check goes first and an early round request
		/// goes last. Otherwise getNextPokerRound ends the sequence, which either starts the user's
		/// turn or requests the next round.
		/// </summary>
		public virtual AbstractAction updateGameTableActionBase(PokerRoundInfoDTO pokerRoundInfo, bool isNewRound)
		{
			Array<object> actionsSequence = new Array<object>();
			
			FuncAction processRoundInfo = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableController_updateGameTableActionBase_1166__Fun(pokerRoundInfo, this), default(Null<bool>));
			actionsSequence.push(processRoundInfo);
			actionsSequence.push(this._actionBuilder.updateGameSceneAction(pokerRoundInfo, isNewRound));
			
			// round info updates as soon as possible
			if (earlyRequestNeeded())
			{
				FuncAction showBuyInPopup = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableController_updateGameTableActionBase_1174__Fun(this), new Null<bool>(false, true));
				FuncAction sendUpdatePokerRoundInfoRequest = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableController_updateGameTableActionBase_1178__Fun(this), new Null<bool>(false, true));
				// unshift puts the buy-in step at the front, before round processing.
				actionsSequence.unshift(showBuyInPopup);
				actionsSequence.push(sendUpdatePokerRoundInfoRequest);
			}
			else
			{
				FuncAction getNextPokerRound = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new Closure(this, "getNextPokerRound", 1202001566), new Null<bool>(false, true));
				actionsSequence.push(getNextPokerRound);
			}
			
			return new SingleFrameSequence(actionsSequence);
		}
		
		/// <summary>
		/// Chat handling for the round's players becomes one queued step, so it happens in order
		/// with the other animations.
		/// </summary>
		public virtual AbstractAction updateChatMessagesAction(Array<object> players)
		{
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableController_updateChatMessagesAction_1194__Fun(players, this), default(Null<bool>));
		}

		/// <summary>
		/// Sets _isGetChatInProgress before the request goes out for the current game. The reply is
		/// handled by the continuation.
		/// </summary>
		public virtual void  requestGetChat()
		{
			Function cont = new GameTableController_requestGetChat_535__Fun();
			Function errCallback = new GameTableController_requestGetChat_366__Fun(cont);
			try
			{
				this._isGetChatInProgress = true;
				AsyncCallStack.csWrap(this._serverCommunicator.getChatAsync(this._userDataProvider.userId, this._gameTableProcessor.gameTableState.gameId, "0", this.get_stopToken()).getAwaiter()).continueWith<object>(new GameTableController_requestGetChat_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_requestGetChat_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Game messages become one queued step that plays in order with the round's other steps.
		/// </summary>
		public virtual AbstractAction updateGameMessages(Array<object> pokerGameMessages)
		{
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableController_updateGameMessages_1223__Fun(pokerGameMessages, this), default(Null<bool>));
		}
		
		/// <summary>
		/// Server popups from a round reply are handled as a queued step, not at the moment the
		/// reply arrives.
		/// </summary>
		public virtual AbstractAction prepareGamePopupsAction(Array<object> popups)
		{
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableController_prepareGamePopupsAction_1238__Fun(popups, this), default(Null<bool>));
		}
		
		/// <summary>
		/// Hands the stored popups over once. Null or empty lists do nothing, and the field is
		/// cleared afterwards, so a second call shows nothing.
		/// </summary>
		public virtual void  prepareInitialGamePopups()
		{
			if (_initialServerPopups != null && _initialServerPopups.length > 0)
			{
				_serverPopupController.handleGameTablePopups(_initialServerPopups);
				_initialServerPopups = null;
			}
		}
		
		/// <summary>
		/// True when the round has finished, or when it is someone else's turn and
		/// roundStatusChanged is set. While the round is live and it is the user's turn, it is
		/// false.
		/// </summary>
		public virtual bool earlyRequestNeeded()
		{
			return (!this._gameTableProcessor.isUsersTurn && this._gameTableProcessor.roundStatusChanged) || !this._gameTableProcessor.gameTableState.isCurrentRound;
		}
		
		/// <summary>
		/// Cached version of sendUpdatePokerRoundInfoRequest. In a live round it sends a cached
		/// round request. In a finished round with emitIfReady, the automatic buy-in popup may be
		/// shown first: this needs userState 4, the auto-rebuy test on, no popup open, and no
		/// earlier showing for this game and round. A cached current-round request follows.
		/// </summary>
		public virtual void sendEarlyUpdatePokerRoundInfoRequest(bool emitIfReady)
		{
			if (this._gameTableProcessor.gameTableState.isCurrentRound)
			{
				sendGetPokerRoundCached(emitIfReady);
			}
			else
			{
				if (emitIfReady)
				{
					bool isReBuyNeeded = this._gameTableProcessor.userState == 4 && this._abTestProvider.isAutoRebuy();

					PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat("sendEarlyUpdatePokerRoundInfoRequest | isReBuyNeeded = ", Std.@string(this._gameTableProcessor.userState == 4)), "; isAutoRebuy = "), Std.@string(this._abTestProvider.isAutoRebuy())), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"sendEarlyUpdatePokerRoundInfoRequest", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1263))}));
					if (isReBuyNeeded)
					{
						if (_currentBuyInController == null)
						{
							// Game 7 and round 42 give "7 42". An equal stored key means the popup
							// was already shown for this round.
							string roundKey = Runtime.concat(Runtime.concat(Runtime.toString(this._gameTableProcessor.gameTableState.gameId), " "), Runtime.toString(this._gameTableProcessor.gameTableState.roundId));
							if (!string.Equals(_lastShowedAutoBuyInPopUpRoundId, roundKey))
							{
								_lastShowedAutoBuyInPopUpRoundId = roundKey;
								PFLog.d(Runtime.concat("Last showed _lastShowedAutoBuyInPopUpRoundId = ", _lastShowedAutoBuyInPopUpRoundId), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"sendEarlyUpdatePokerRoundInfoRequest", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1269))}));
								showBuyInPopup();
							}
						}
					}
				}
				
				sendGetCurrentPokerRoundCached(emitIfReady);
			}
		}
		
		/// <summary>
		/// Sends game id, round id, version and timeout from the table state. emitIfReady is passed
		/// to the communicator unchanged.
		/// </summary>
		public virtual void  sendGetPokerRoundCached(bool emitIfReady)
		{
			Function cont = new GameTableController_sendGetPokerRoundCached_535__Fun();
			Function errCallback = new GameTableController_sendGetPokerRoundCached_366__Fun(cont);
			try
			{
				AsyncCallStack.csWrap(this._serverCommunicator.getPokerRoundCachedAsync(this._userDataProvider.userId, this._gameTableProcessor.gameTableState.gameId, this._gameTableProcessor.gameTableState.roundId, this._gameTableProcessor.gameTableState.version, this._gameTableProcessor.gameTableState.getPokerRoundRequestTimeOut, emitIfReady, this.get_stopToken()).getAwaiter()).continueWith<object>(new GameTableController_sendGetPokerRoundCached_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_sendGetPokerRoundCached_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Like the cached round request, but without round id or version, since it asks for
		/// whatever round the game is now on. The continuation also receives emitIfReady.
		/// </summary>
		public virtual void  sendGetCurrentPokerRoundCached(bool emitIfReady)
		{
			Function cont = new GameTableController_sendGetCurrentPokerRoundCached_535__Fun();
			Function errCallback = new GameTableController_sendGetCurrentPokerRoundCached_366__Fun(cont);
			try
			{
				AsyncCallStack.csWrap(this._serverCommunicator.getCurrentPokerRoundCachedAsync(this._userDataProvider.userId, this._gameTableProcessor.gameTableState.gameId, this._gameTableProcessor.gameTableState.getPokerRoundRequestTimeOut, emitIfReady, this.get_stopToken()).getAwaiter()).continueWith<object>(new GameTableController_sendGetCurrentPokerRoundCached_33__Fun(emitIfReady, this, errCallback), null, null).continueWith<object>(new GameTableController_sendGetCurrentPokerRoundCached_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Where the loop turns. A pending delayed force update is skipped first. On the user's
		/// turn, the countdown starts and any preset auto action is played, then cleared. On anyone
		/// else's turn, the next round request goes out.
		/// </summary>
		public virtual void  getNextPokerRound()
		{
			if (this._delayedForceUpdateAction != null)
			{
				this._delayedForceUpdateAction.skip();
				this._delayedForceUpdateAction = null;
			}
			
			if (this._gameTableProcessor.isUsersTurn)
			{
				this._gameTableProcessor.startTurnCountdown();
					
				//PendingAction
				if (_pokerActionsHelper.autoActionId > 0)
				{
					PFLog.d("Pending action automatically performed", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getNextPokerRound", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1320))}));
					// autoActionId above zero means an action was chosen in advance. It is
					// replayed as a click, so it gets the same fake animation and request as a
					// real one.
					onActionBtnClicked(_pokerActionsHelper.autoActionId, _pokerActionsHelper.autoActionAmount);
					_pokerActionsHelper.resetAutoAction();
					_pokerActionsHelper.resetPendingAction();
				}
			}
			else
			{
				PFLog.d("sendUpdatePokerRoundInfoRequest: 750", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getNextPokerRound", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1328))}));
				this.sendUpdatePokerRoundInfoRequest(default(Null<bool>));
			}
		}
		
		/// <summary>
		/// In a live round and without forcing, it asks for the current round's next version.
		/// Otherwise it asks for the game's current round, after showing the automatic buy-in popup
		/// once per game and round when userState is 4 and the auto-rebuy test is on. When no
		/// argument is given, forceGetCurrent counts as false.
		/// </summary>
		public virtual void  sendUpdatePokerRoundInfoRequest(Null<bool> forceGetCurrent)
		{
			bool forceGetCurrentValue = forceGetCurrent.hasValue && forceGetCurrent.value;
			
			PFLog.d(Runtime.concat(Runtime.concat("PokerRoundInfo REQUEST (roundId = ", Runtime.toString(this._gameTableProcessor.gameTableState.roundId)), ")"), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"sendUpdatePokerRoundInfoRequest", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1334))}));
			if ( !forceGetCurrentValue && this._gameTableProcessor.gameTableState.isCurrentRound)
			{
				sendGetPokerRound();
			}
			else
			{
				bool isReBuyNeeded = this._gameTableProcessor.userState == 4 && this._abTestProvider.isAutoRebuy();
				PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat("sendUpdatePokerRoundInfoRequest | isReBuyNeeded = ", Std.@string(this._gameTableProcessor.userState == 4)), "; isAutoRebuy = "), Std.@string(this._abTestProvider.isAutoRebuy())), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"sendUpdatePokerRoundInfoRequest", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1341))}));
				if (isReBuyNeeded)
				{
					if (_currentBuyInController == null)
					{
						string roundKey = Runtime.concat(Runtime.concat(Runtime.toString(this._gameTableProcessor.gameTableState.gameId), " "), Runtime.toString(this._gameTableProcessor.gameTableState.roundId));
						if (!string.Equals(_lastShowedAutoBuyInPopUpRoundId, roundKey))
						{
							_lastShowedAutoBuyInPopUpRoundId = roundKey;
							PFLog.d(Runtime.concat("Last showed _lastShowedAutoBuyInPopUpRoundId = ", _lastShowedAutoBuyInPopUpRoundId), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"sendUpdatePokerRoundInfoRequest", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1347))}));
							showBuyInPopup();
						}
					}
				}
				
				sendGetCurrentPokerRound();
			}
		}
		
		/// <summary>
		/// Asks for the round at the table state's game id, round id and version, with its timeout
		/// and the stop token.
		/// </summary>
		public virtual void  sendGetPokerRound()
		{
			Function cont = new GameTableController_sendGetPokerRound_535__Fun();
			Function errCallback = new GameTableController_sendGetPokerRound_366__Fun(cont);
			try
			{
				AsyncCallStack.csWrap(this._serverCommunicator.getPokerRoundAsync(this._userDataProvider.userId, this._gameTableProcessor.gameTableState.gameId, this._gameTableProcessor.gameTableState.roundId, this._gameTableProcessor.gameTableState.version, this._gameTableProcessor.gameTableState.getPokerRoundRequestTimeOut, this.get_stopToken()).getAwaiter()).continueWith<object>(new GameTableController_sendGetPokerRound_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_sendGetPokerRound_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Asks for the game's current round without naming a round id.
		/// </summary>
		public virtual void  sendGetCurrentPokerRound()
		{
			Function cont = new GameTableController_sendGetCurrentPokerRound_535__Fun();
			Function errCallback = new GameTableController_sendGetCurrentPokerRound_366__Fun(cont);
			try
			{
				AsyncCallStack.csWrap(this._serverCommunicator.getCurrentPokerRoundAsync(this._userDataProvider.userId, this._gameTableProcessor.gameTableState.gameId, this._gameTableProcessor.gameTableState.getPokerRoundRequestTimeOut, this.get_stopToken()).getAwaiter()).continueWith<object>(new GameTableController_sendGetCurrentPokerRound_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_sendGetCurrentPokerRound_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Sends action id 0 with amount 0 through sendMakeActionRequest, so its reply goes to the
		/// same continuation as any other action.
		/// </summary>
		public virtual void  sendNoActionRequest()
		{
			PFLog.d("sendNoActionRequest", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"sendNoActionRequest", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1388))}));

			this.sendMakeActionRequest(0, 0);
		}
		
		/// <summary>
		/// Does nothing while a purchase is in progress or a buy-in popup is open. Otherwise it
		/// hides the bottom panel and joins a new table with the current stakes. purchaseState is
		/// read from the purchase facade by dynamic field lookup.
		/// </summary>
		public virtual void  switchToNewTable()
		{
			bool isPurchaseInProgress = ((IPurchaseState) (Runtime.getField(_purchaseFacade, "purchaseState", 1445246608, true))).get_isPurchaseInProgress();
			if ( !isPurchaseInProgress && _currentBuyInController == null)
			{
				this._gameViewController.showBottomPanel(false, null);
				this.joinNewTableWithTheSameConfiguration();
			}
		}
		
		/// <summary>
		/// _isExitingToLobby is set first, so further back requests are ignored in onCancelled.
		/// LONG_ACTION_STARTED is then dispatched, and the continuation takes over once it is
		/// answered.
		/// </summary>
		public virtual void  backToLobby()
		{
			Function cont = new GameTableController_backToLobby_535__Fun();
			Function errCallback = new GameTableController_backToLobby_366__Fun(cont);
			try
			{
				this._isExitingToLobby = true;
				PFLog.d("LEAVING TABLE...", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"backToLobby", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1402))}));
				PFLog.d("close gates: onBackToLobbyClicked", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"backToLobby", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1403))}));
				AsyncCallStack.csWrap(this.dispatchLongAction(true).getAwaiter()).continueWith<object>(new GameTableController_backToLobby_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_backToLobby_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		public virtual void  joinNewTableWithTheSameConfiguration()
		{
			GameTableState gameTableState = this._gameTableProcessor.gameTableState;
			// The table state's minimum buy-in, mode, big blind and multiplier are carried over to
			// the new table.
			this.joinNewTable(gameTableState.minBuyIn, gameTableState.gameMode, gameTableState.bigBlind, gameTableState.fastPurchaseMultiplier);
		}
		
		/// <summary>
		/// Clears social messages, feature popups, the social popup, the invite popup and level-up
		/// popups first. The two branches differ in whether the balance covers minBuyIn, in which
		/// long-action event is dispatched, and in which continuation receives the stakes.
		/// </summary>
		public virtual void  joinNewTable(double minBuyIn, string gameMode, double bigBlind, double fastPurchaseMultiplier)
		{
			Function cont = new GameTableController_joinNewTable_535__Fun();
			Function errCallback = new GameTableController_joinNewTable_366__Fun(cont);
			try
			{
				// A new queue, so messages from the old table are not shown at the new one.
				this._socialMessages = new Array<object>();
				_inGameFeaturesModel.hideAll();
				hideSocialPopup();
				if (_tableInvitePopupContoller != null)
				{
					_tableInvitePopupContoller.hideView();
				}

				this._serverPopupController.stopLevelUpPopup();
				
				if (this._balance.get_realBalance() < minBuyIn)
				{
					AsyncCallStack.csWrap(this.dispatchLongAction(false).getAwaiter()).continueWith<object>(new GameTableController_joinNewTable_33__Fun_5(minBuyIn, gameMode, fastPurchaseMultiplier, bigBlind, this, errCallback), null, null).continueWith<object>(new GameTableController_joinNewTable_39__Fun_5(errCallback), null, null);
				}
				else
				{
					PFLog.d("Close gates: joinNewTable", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"joinNewTable", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1427))}));
					
					AsyncCallStack.csWrap(this.dispatchLongAction(true).getAwaiter()).continueWith<object>(new GameTableController_joinNewTable_33__Fun(minBuyIn, gameMode, fastPurchaseMultiplier, bigBlind, this, errCallback), null, null).continueWith<object>(new GameTableController_joinNewTable_39__Fun_4(errCallback), null, null);
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}

		/// <summary>
		/// The target amount comes from the strategy with the join-new-table origin. The
		/// continuation receives the stakes once the purchase task completes.
		/// </summary>
		public virtual void  makeFastPurchaseOnJoinNewTable(double minBuyIn, string gameMode, double bigBlind, double fastPurchaseMultiplier)
		{
			Function cont = new GameTableController_makeFastPurchaseOnJoinNewTable_535__Fun();
			Function errCallback = new GameTableController_makeFastPurchaseOnJoinNewTable_366__Fun(cont);
			try
			{
				double calculatedTargetAmount = _fastPurchaseTargetAmountCalculationStrategy.calculateTargetAmount(FastPurchaseOrigin.GameTableJoinNewTable, minBuyIn, bigBlind, fastPurchaseMultiplier);
				AsyncCallStack.csWrap(this._purchaseFacade.makeFastPurchase(this, minBuyIn, calculatedTargetAmount, PurchaseScreen.FastPurchaseGameBuyIn).getAwaiter()).continueWith<object>(new GameTableController_makeFastPurchaseOnJoinNewTable_33__Fun(minBuyIn, gameMode, fastPurchaseMultiplier, bigBlind, this, errCallback), null, null).continueWith<object>(new GameTableController_makeFastPurchaseOnJoinNewTable_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}

		/// <summary>
		/// Emitted on the shared model for listeners of a new table choice.
		/// </summary>
		public virtual void  onJoinNewTable()
		{
			_gameTableModel.onNewTableSelected.emit();
		}
		
		public virtual void  onJoinCurrentTable()
		{
			// Emitted on the shared model when the user joins this table; setup calls it before
			// the round is drawn.
			_gameTableModel.onJoinTable.emit();
		}
		#endregion
		
		/// <summary>
		/// Wraps startShowingQueuedMissionPopups as a queued step, so mission popups start only
		/// after the steps ahead of it.
		/// </summary>
		public virtual AbstractAction showMissionPopupsAction()
		{
			Function callback = new Closure(_serverPopupController, "startShowingQueuedMissionPopups", 1773052541);
			return momo.ext.actions._FuncAction.FuncAction_Impl_._new(callback, default(Null<bool>));
		}
		
		/// <summary>
		/// Mode "phHeroZero" has no popup. It acts directly at minBuyIn: it switches table on
		/// invalid data, rebuys on userState 4, joins on userState 1, and does nothing in other
		/// states or while a purchase is in progress. Other modes open one BuyInPopupController at
		/// a time, set up from the table's limits, with the rebuy screen for userState 4 and the
		/// buy-in screen otherwise.
		/// </summary>
		public virtual void  showBuyInPopup()
		{
			Function cont = new GameTableController_showBuyInPopup_535__Fun();
			Function errCallback = new GameTableController_showBuyInPopup_366__Fun(cont);
			try
			{
				string gameMode = this._gameTableProcessor.gameMode;
				if (string.Equals(gameMode, "phHeroZero"))
				{
					if (((IPurchaseState) (Runtime.getField(_purchaseFacade, "purchaseState", 1445246608, true))).get_isPurchaseInProgress())
					{
						return;
					}
					double selectedBuyIn = _gameTableProcessor.gameTableState.minBuyIn;
					int state = _gameTableProcessor.userState;

					if (_gameTableProcessor.invalidPokerRoundData)
					{
						switchToNewTable();
					}
					else if (state == 4)
					{
						rebuyWithSelectedBuyIn(selectedBuyIn);
					}
					else if (state == 1)
					{
						joinGameWithSelectedBuyIn(selectedBuyIn);
					}
					return;
				}
				
				if (this._currentBuyInController == null)
				{
					this._currentBuyInController = this._controllerFactory.createEx<BuyInPopupController>(typeof(BuyInPopupController), null).withContext(this.viewContext).build();
					
					GameTableState g = this._gameTableProcessor.gameTableState;
					this._currentBuyInController.setupTableData(g.minBuyIn, g.maxBuyIn, g.bigBlind, g.bigBlind, g.fastPurchaseMultiplier);
					this._currentBuyInController.screen = this._gameTableProcessor.userState == 4?(PurchaseScreen.FastPurchaseGameReBuy):(PurchaseScreen.FastPurchaseGameBuyIn);
					this.addController(this._currentBuyInController);
					AsyncCallStack.csWrap(this._currentBuyInController.get_result().getAwaiter()).continueWith<object>(new GameTableController_showBuyInPopup_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_showBuyInPopup_39__Fun(errCallback), null, null);
				}
				else
				{
					PFLog.d("BuyInPopup already showed", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showBuyInPopup", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1561))}));
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// contextPlayers defaults to a list holding only the player. If the filter over
		/// contextPlayers leaves nothing, nothing is shown. An open profile controller is reused
		/// with the new players instead of opening a second one. The hand rank chart is hidden
		/// first if it is shown.
		/// </summary>
		public virtual void  showProfilePopup(UserId playerId, ProfilePopupTriggeredContext popupContext, Array<object> contextPlayers)
		{
			Function cont = new GameTableController_showProfilePopup_535__Fun();
			Function errCallback = new GameTableController_showProfilePopup_366__Fun(cont);
			try
			{
				if (contextPlayers == null)
				{
					contextPlayers = new Array<object>(new object[]{playerId});
				}
				
				PFLog.d(Runtime.concat("Try to open new profile for player ", playerId.toString()), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showProfilePopup", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1571))}));

				Array<object> playerIds = contextPlayers.filter(new GameTableController_showProfilePopup_1572__Fun(playerId));
				
				if (playerIds.length == 0)
				{
					return;
				}
				
				if (this._playerProfileController != null)
				{
					this._playerProfileController.updatePlayer(contextPlayers, playerId, popupContext);
					return;
				}
				
				if (this._handRankChart.shown)
				{
					_handRankChart.hide();
				}
				
				this._playerProfileController = this._controllerFactory.createEx<LoadAndShowProfileController>(typeof(LoadAndShowProfileController), null).withContext(this.viewContext).build();
				
				this._playerProfileController.triggeredContext = popupContext; 
				this._playerProfileController.setupPlayers(contextPlayers, playerId);
				this.addController(this._playerProfileController);
				AsyncCallStack.csWrap(this._playerProfileController.get_result().getAwaiter()).continueWith<object>(new GameTableController_showProfilePopup_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_showProfilePopup_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Adds the spinner to the view context's view only if it is not already displayed.
		/// </summary>
		public virtual void  showSpinnerOverlay()
		{
			if (_spinnerOverlayIsDisplayed) {
				return;
			}
			PFLog.d("[GameTableController] showSpinnerOverlay", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showSpinnerOverlay", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1604))}));
			
			this._spinner.addTo(((core.ui.IViewContext<ContainerNode>) (this.viewContext)).get_view());
			_spinnerOverlayIsDisplayed = true;
		}
		
		/// <summary>
		/// Removes the spinner only if it is displayed, so unmatched hide calls, such as the one in
		/// onDispose, are harmless.
		/// </summary>
		public virtual void  hideSpinnerOverlay()
		{
			if (!_spinnerOverlayIsDisplayed)
			{
				return;
			}

			PFLog.d("[GameTableController] hideSpinnerOverlay", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hideSpinnerOverlay", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1613))}));
			
			this._spinner.removeFrom(((core.ui.IViewContext<ContainerNode>) (this.viewContext)).get_view());
			_spinnerOverlayIsDisplayed = false;
		}
		
		/// <summary>
		/// Clears the auto and pending actions and ends the turn on the view. Unless an auto raise
		/// was already sent this turn, project config decides between a no-action request and a
		/// fresh round request. The flag is cleared in both cases.
		/// </summary>
		public virtual void  onTimesUp()
		{
			PFLog.d("TIMES UP!", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onTimesUp", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1621))}));

			_pokerActionsHelper.resetAutoAction();
			_pokerActionsHelper.resetPendingAction();
			this._gameViewController.onUserTurnExpired();

			if (!_autoRaiseDone)
			{
				if (_projectConfig.sendNoActionRequest())
				{
					sendNoActionRequest();
				}
				else
				{
					sendGetPokerRound();
				}
			}

			_autoRaiseDone = false;
		}
		
		/// <summary>
		/// If the user's external id is in the list, seat 0 is filled at once from local user data,
		/// with the last two values set to 0. Profiles for all ids are then fetched, bound to the
		/// dispose token. A nested try sends synchronous failures of that call to a profile error
		/// callback, which is built on the outer one.
		/// </summary>
		public virtual void  requestPlayersInfoUpdate(Array<object> playerIds)
		{
			Function cont = new GameTableController_requestPlayersInfoUpdate_535__Fun();
			Function errCallback = new GameTableController_requestPlayersInfoUpdate_366__Fun_0(cont);
			try
			{
				Function profilesErrCallback;
				if (playerIds.indexOf(_userDataProvider.get_complexUserId().externalId, default(Null<int>)) >= 0)
				{
					PokerPlayerDTO userData = _userDataProvider.get_userData();
					_gameViewController.updatePlayerInfo(0, userData.DisplayName, userData.ImageUrl, userData.Division, 0, 0);
				}

				profilesErrCallback = new GameTableController_requestPlayersInfoUpdate_366__Fun(errCallback, cont);
				
				try
				{
					AsyncCallStack.csWrap(_getPlayerProfileService.getSeveralTelraniaPlayerProfiles(playerIds, get_disposeToken()).getAwaiter()).continueWith<object>(new GameTableController_requestPlayersInfoUpdate_33__Fun(playerIds, this, profilesErrCallback), null, null).continueWith<object>(new GameTableController_requestPlayersInfoUpdate_39__Fun_0(profilesErrCallback), null, null);
				}
				catch (Exception innerEx)
				{
					global::haxe.lang.Exceptions.exception = innerEx;
					object innerError = innerEx;
					if (innerEx is HaxeException) {
						innerError = ((HaxeException) innerEx).obj;
					}
					profilesErrCallback.__hx_invoke1_o(0, innerError);
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// For each non-null profile, trophies are found by matching user id, with 0 when none
		/// match, and that player's seat is updated. The trophy list is searched from the start for
		/// every profile, so 6 profiles and 6 records take up to 36 comparisons.
		/// </summary>
		public virtual void  setPlayersInfo(Array<object> playerInfoArray, Array<object> playerTrophiesArray)
		{
			int playerIndex = 0;
			while (playerIndex < playerInfoArray.length)
			{
				ProfileData playerData = ((ProfileData) (playerInfoArray[playerIndex]));
				++playerIndex;
				
				if (playerData != null)
				{
					//trophies
					int playerTrophies = 0;
					int trophiesIndex = 0;
					while (trophiesIndex < playerTrophiesArray.length)
					{
						PlayoffTrophiesResultDto trophiesData = ((PlayoffTrophiesResultDto) (playerTrophiesArray[trophiesIndex]));
						++trophiesIndex;
						
						if (trophiesData != null && string.Equals(trophiesData.userId, playerData.userId))
						{
							playerTrophies = trophiesData.trophies;
							break;
						}
					}
					
					int position = _gameTableProcessor.getPlayerPositionByExternalId(playerData.userId);
					this._gameViewController.updatePlayerInfo(position, playerData.get_firstName(), playerData.avatarImageCustom, playerData.get_leagueId(), playerData.get_topRingId(), playerTrophies);
				}
			}
		}
		
		/// <summary>
		/// A null or empty key becomes "EMPTY_BACKGROUND", so moving from a table with a background
		/// to one without still updates the view. A key equal to the current one is not sent again.
		/// </summary>
		public virtual void  updateBackground(string tableBackground)
		{
			PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat("updateBackground | current = ", _currentBackground), " | new "), tableBackground), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateBackground", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1673))}));

			if (string.IsNullOrEmpty(tableBackground))
			{
				tableBackground = "EMPTY_BACKGROUND";
			}
			
			if ( ! string.Equals(_currentBackground, tableBackground))
			{
				_currentBackground = tableBackground;
				_gameViewController.updateBackgound(_currentBackground);
			}
		}
		
		/// <summary>
		/// Rebuilds the table from one round reply without animation: model update, helper resets,
		/// view reset, processor full reset and reprocessing, then players, pot, cards, dealer,
		/// recent actions, chat, user state, level, bottom panel, turn indicator, orbs and hand
		/// meter. The processor is refilled before any seat lookup, because the later steps map
		/// player ids to seats through it.
		/// </summary>
		public virtual void  forceUpdateGameScene(PokerRoundInfoDTO pokerRoundInfo)
		{
			Array<object> actions = pokerRoundInfo.Actions;
			
			PFLog.d("FORCE UPDATE TABLE", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"forceUpdateGameScene", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1687))}));
			// A null action list is only logged. The redraw continues, and the loop below checks
			// for null itself.
			if (pokerRoundInfo.Actions == null)
			{
				PFLog.w("EMPTY ROUND", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"forceUpdateGameScene", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1690))}));
			}

			this._gameTableModel.forceUpdate(pokerRoundInfo);
			
			_pokerActionsHelper.resetAutoAction();
			_pokerActionsHelper.resetPendingAction();
			_pokerActionsHelper.resetFakeAction();
			
			this._gameViewController.resetTableState();
			this._gameViewController.immediatlyHideRaiseBar();
			
			this._gameViewController.showInviteButtons();
			
			this._gameTableProcessor.fullReset();
			this._gameTableProcessor.processRoundInfo(pokerRoundInfo, new Null<bool>(true, true));
			this._actionBuilder.addPlayers(_gameTableProcessor.playersJoinedTable, new Null<bool>(false, true));

			//forced dragging of chips from players to the pot
			this._gameViewController.forceUpdatePot(pokerRoundInfo.Pot);
			
			// Table cards are drawn only when the reply has at least one.
			if (pokerRoundInfo.Cards != null && pokerRoundInfo.Cards.length > 0)
			{
				this._gameViewController.forceUpdateTableCards(pokerRoundInfo.Cards);
			}
			
			this._gameViewController.showDealerButton(this._gameTableProcessor.getPlayerPositionById(pokerRoundInfo.Dealer));
			
			// Saves the full action count in the processor, then walks the actions from the latest
			// backwards, marking each seated player's action until one has a different round
			// status. With five actions where only the last two share the reply's status, those
			// two are marked and the walk stops at the third from the end.
			if (actions != null && actions.length > 0)
			{
				this._gameTableProcessor.saveActionIndex(actions.length);
				int i = actions.length - 1;
				while (i >= 0)
				{
					PokerActionDTO a = ((PokerActionDTO) (actions[i--]));
					if (a.RoundStatus != pokerRoundInfo.roundStatus)
					{
						break;
					}
					
					int playerPosition = this._gameTableProcessor.getPlayerPositionById(a.PokerPlayerId);
					if (playerPosition >= 0)
					{
						this._gameViewController.setActionForPlayer(playerPosition, a.Action);
					}
				}
			}
			
			this._actionBuilder.updateChatState(pokerRoundInfo.ChatTextGroups);
			this._handRankChart.unselectAll();
			this._actionBuilder.updateUserState();
			PFLog.d("Force update level", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"forceUpdateGameScene", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1744))}));
			this._actionBuilder.updateUserLevel(pokerRoundInfo.PlayerLevelData);
			this._actionBuilder.updateBottomPanel(pokerRoundInfo.OptionalActions, default(Null<int>), default(Null<double>));
			
			int currentPlayerPosition = this._gameTableProcessor.getPlayerPositionById(pokerRoundInfo.CurrentPlayerTurn);
			// Time left is floored, so 7.8 is shown as 7.
			this._gameViewController.showProgressIndicator(currentPlayerPosition, (int) System.Math.Floor((double) _gameTableProcessor.timeLeft));
			// Orb end points come from the target list controller through a Closure, so that
			// controller must exist whenever a forced redraw runs.
			this._gameViewController.setupUserOrbs(new Closure(_targetListController, "getCurrentPlayerOrbsEndPoint", 1246934125));
			this._actionBuilder.updateHandMeter(pokerRoundInfo.HandOfMeter, pokerRoundInfo.Players, pokerRoundInfo.gameMode);
		}
		
		/// <summary>
		/// The chat helper is initialised with the texts, and its screen 1 texts become the main
		/// chat texts.
		/// </summary>
		public virtual void  setupChat(Array<object> chatTexts)
		{
			PFLog.d("SETUP CHAT", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setupChat", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1759))}));
			this._chatHelper.initialize(chatTexts);
			this._gameViewController.setMainChatTexts(this._chatHelper.getTextsFromScreen(1));
		}
		
		/// <summary>
		/// The click is tracked as the user's own image or an opponent's. The profile then opens
		/// with everyone on the table as context.
		/// </summary>
		public virtual void  onPlayerSelected(UserId playerId)
		{
			if (playerId.id == this._userDataProvider.userId)
			{
				this._analyticsTracker.trackEvent("GameScene_MyImage_Clicked", null, default(Null<int>));
			}
			else
			{
				this._analyticsTracker.trackEvent("GameScene_OpponentImage_Clicked", null, default(Null<int>));
			}
			this.showProfilePopup(playerId, ProfilePopupTriggeredContext.Table, this._gameTableProcessor.playersOnTable);
		}
		
		/// <summary>
		/// Dispatches NEW_HAND_OCCURED once per round id, and only when userState is 16 or 8. A
		/// second call for the same round does nothing.
		/// </summary>
		public virtual void  dispatchNewHandEvent()
		{
			if (this._gameTableProcessor.userState == 16 || this._gameTableProcessor.userState == 8)
			{
				if (this._gameTableProcessor.gameTableState.roundId != _lastPlayedRoundId)
				{
					_lastPlayedRoundId = this._gameTableProcessor.gameTableState.roundId;
					PFLog.d(Runtime.concat("dispatchNewHandEvent ", Runtime.toString(_lastPlayedRoundId)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"dispatchNewHandEvent", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1777))}));
					_eventDispatcher.dispatchEvent("NEW_HAND_OCCURED", null);
				}
			}
		}

		public virtual void onFbConnectEvent(object eventData)
		{
			// Leaves the table with the FbConnect result, through the same path as any other exit.
			leaveGame(new GameResult((ControllerBase) this, GameResultType.FbConnect));
		}
		
		public virtual void onFbDisconnectEvent(object eventData)
		{
			leaveGame(new GameResult((ControllerBase) this, GameResultType.FbDisconnect));
		}

		/// <summary>
		/// If the user is at the table, a leave request goes first and its continuation receives
		/// the result. Otherwise completeGame runs directly. completeResult is a one-element array
		/// so the continuation can change it; in this method it is still true when checked.
		/// </summary>
		public virtual void leaveGame(GameResult gameResult)
		{
			Function cont = new GameTableController_leaveGame_535__Fun();
			Function errCallback = new GameTableController_leaveGame_366__Fun(cont);
			try
			{
				bool[] completeResult = new bool[]{true};
				if (_gameTableProcessor.isUserAtTable())
				{
					AsyncCallStack.csWrap(this.leaveGameRequest().getAwaiter()).continueWith<object>(new GameTableController_leaveGame_33__Fun(completeResult, gameResult, this, errCallback), null, null).continueWith<object>(new GameTableController_leaveGame_39__Fun(errCallback), null, null);
				}
				else
				{
					if (completeResult[0])
					{
						this.completeGame(gameResult);
					}
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Sends the leave request for the current game id with the stop token. The returned task
		/// completes through the continuation.
		/// </summary>
		public virtual Task<bool> leaveGameRequest()
		{
			TaskCompletionSource<bool> task = new TaskCompletionSource<bool>((CancellationTokenSource) null);
			Function cont = new GameTableController_leaveGameRequest_546__Fun(task);
			Function errCallback = new GameTableController_leaveGameRequest_366__Fun(cont);
			try
			{
				AsyncCallStack.csWrap(this._serverCommunicator.leaveGameAsync(this._userDataProvider.userId, this._gameTableProcessor.gameTableState.gameId, this.get_stopToken()).getAwaiter()).continueWith<object>(new GameTableController_leaveGameRequest_33__Fun(this, errCallback, task), null, null).continueWith<object>(new GameTableController_leaveGameRequest_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
			
			return task.task;
		}
		
		/// <summary>
		/// Ignored while userState is 16, 8 or 4. Otherwise a JoinGameController is built without a
		/// view context, and its continuation receives the game id.
		/// </summary>
		public virtual void onInviteDeeplinkEvent(double gameId)
		{
			Function cont = new GameTableController_onInviteDeeplinkEvent_535__Fun();
			Function errCallback = new GameTableController_onInviteDeeplinkEvent_366__Fun(cont);
			try
			{
				PFLog.d(Runtime.concat("Invite deeplink clicked: gameId = ", Runtime.toString(gameId)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onInviteDeeplinkEvent", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1828))}));
				if (this._gameTableProcessor.userState != 16 && this._gameTableProcessor.userState != 8 && this._gameTableProcessor.userState != 4)
				{
					AsyncCallStack.csWrap(this._controllerFactory.createEx<JoinGameController>(typeof(JoinGameController), null).buildAsync(CancellationToken.NONE).getAwaiter()).continueWith<object>(new GameTableController_onInviteDeeplinkEvent_33__Fun(gameId, this, errCallback), null, null).continueWith<object>(new GameTableController_onInviteDeeplinkEvent_39__Fun_3(errCallback), null, null);
				}
				else
				{
					PFLog.d("User is active: Ignoring invite", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onInviteDeeplinkEvent", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (1864))}));
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}

		#region ConnectionStatus
		
		public virtual void  initConnectionIndicator()
		{
			// The indicator starts at its highest level, the same one the "High" status shows.
			this._gameViewController.view.signalIndicator_Signal3();
		}
		
		/// <summary>
		/// Maps each of the four status strings to an indicator level. Any other string leaves the
		/// indicator as it is.
		/// </summary>
		public virtual void  onConnectionStatusChanged(string status)
		{
			switch (status)
			{
				case "High":
					this._gameViewController.view.signalIndicator_Signal3();
					break;
				case "Low":
					this._gameViewController.view.signalIndicator_Signal1();
					break;
				case "Medium":
					this._gameViewController.view.signalIndicator_Signal2();
					break;
				case "Zero":
					this._gameViewController.view.signalIndicator_SignalOff();
					break;
			}
		}
		#endregion

		#region Error popup
		/// <summary>
		/// Creates an error popup in this view context, adds it as a child controller and returns a
		/// task that the continuation completes with the popup's result.
		/// </summary>
		public virtual Task<SystemPopupResult> showErrorPopup(SystemPopupData error)
		{
			TaskCompletionSource<SystemPopupResult> task = new TaskCompletionSource<SystemPopupResult>((CancellationTokenSource) null);
			Function cont = new GameTableController_showErrorPopup_546__Fun(task);
			Function errCallback = new GameTableController_showErrorPopup_366__Fun(cont);
			try
			{
				ErrorPopupController errorPopupController = this._controllerFactory.createEx<ErrorPopupController>(typeof(ErrorPopupController), null).withContext(this.viewContext).build();
				errorPopupController.setup(error);
				this.addController(errorPopupController);
				AsyncCallStack.csWrap(errorPopupController.get_result().getAwaiter()).continueWith<object>(new GameTableController_showErrorPopup_33__Fun(errorPopupController, this, errCallback, task), null, null).continueWith<object>(new GameTableController_showErrorPopup_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object caught = ex;
				if (ex is HaxeException) {
					caught = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, caught);
			}
			return task.task;
		}
		#endregion
		
		/// <summary>
		/// Dispatches LONG_ACTION_STARTED or LONG_ACTION_ENDED with a fresh completion source as
		/// the event data. The returned task completes only after some listener completes that
		/// source, so callers chained on it wait until then.
		/// </summary>
		public virtual Task<Unit> dispatchLongAction(bool started)
		{
			TaskCompletionSource<Unit> task = new TaskCompletionSource<Unit>((CancellationTokenSource) null);
			Function cont = new GameTableController_dispatchLongAction_546__Fun(task);
			Function errCallback = new GameTableController_dispatchLongAction_366__Fun(cont);
			try
			{
				TaskCompletionSource<Unit> callback = new TaskCompletionSource<Unit>((CancellationTokenSource) null);
				_eventDispatcher.dispatchEvent(started?"LONG_ACTION_STARTED":("LONG_ACTION_ENDED"), callback);
				AsyncCallStack.csWrap(callback.task.getAwaiter()).continueWith<object>(new GameTableController_dispatchLongAction_33__Fun(errCallback, task, cont), null, null).continueWith<object>(new GameTableController_dispatchLongAction_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
			return task.task;
		}
		
		/// <summary>
		/// Back handling. Ignored while leaving for the lobby. Closes the hand rank chart if it is
		/// shown. Asks for confirmation with the leave-table texts for userState 8 or 2, or with
		/// the round-in-progress texts for userState 16. In any other state it goes straight back
		/// to the lobby.
		/// </summary>
		public virtual void onCancelled()
		{
			Function cont = new GameTableController_onCancelled_535__Fun();
			Function errCallback = new GameTableController_onCancelled_366__Fun(cont);
			try
			{
				if (this._isExitingToLobby)
				{
					return;
				}
				if (_handRankChart.shown)
				{
					_handRankChart.hide();
				}
				else if (this._gameTableProcessor.userState == 8 || this._gameTableProcessor.userState == 2)
				{
					SystemPopupData data = new SystemPopupData(LocalizedText_en.leavingTablePopupTitle, LocalizedText_en.leavingTablePopupMessage, LocalizedText_en.leavingTablePopupConfirmButton, LocalizedText_en.leavingTablePopupCancellButton);
					AsyncCallStack.csWrap(this.showLeaveTablePopup(data).getAwaiter()).continueWith<object>(new GameTableController_onCancelled_33__Fun_0(this, errCallback), null, null).continueWith<object>(new GameTableController_onCancelled_39__Fun_0(errCallback), null, null);
				}
				else if (this._gameTableProcessor.userState == 16)
				{
					SystemPopupData data1 = new SystemPopupData(LocalizedText_en.roundInProgressPopupTitle, LocalizedText_en.roundInProgressLeavePopupMessage, LocalizedText_en.roundInProgressLeaveConfirmButton, LocalizedText_en.roundInProgressLeaveCancellButton);
					AsyncCallStack.csWrap(this.showLeaveTablePopup(data1).getAwaiter()).continueWith<object>(new GameTableController_onCancelled_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_onCancelled_39__Fun(errCallback), null, null);
				}
				else
				{
					backToLobby();
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}

		#region Cancellable

		public virtual CancellableHandler get_cancellableHandler()
		{
			return _cancellableHandler;
		}

		#endregion
		
		/// <summary>
		/// Builds a system popup in this view context. Its continuation receives the texts and
		/// completes the returned task.
		/// </summary>
		public virtual Task<SystemPopupResult> showLeaveTablePopup(SystemPopupData data)
		{
			TaskCompletionSource<SystemPopupResult> task = new TaskCompletionSource<SystemPopupResult>((CancellationTokenSource) null);
			Function cont = new GameTableController_showLeaveTablePopup_546__Fun(task);
			Function errCallback = new GameTableController_showLeaveTablePopup_366__Fun(cont);
			try
			{
				AsyncCallStack.csWrap(this._controllerFactory.createEx<SystemPopupController>(typeof(SystemPopupController), null).withContext(this.viewContext).buildAsync(CancellationToken.NONE).getAwaiter()).continueWith<object>(new GameTableController_showLeaveTablePopup_33__Fun(data, this, errCallback, task), null, null).continueWith<object>(new GameTableController_showLeaveTablePopup_39__Fun_0(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
			return task.task;
		}

		#region restricted features
		/// <summary>
		/// Builds the provider's feature controllers one after another. getController sits in a
		/// one-element array so the step can refer to itself and run again for the next builder,
		/// and featuresController holds the builder currently in use. _features is reset to an
		/// empty list first, so a repeated call does not keep the old list. Loading starts with the
		/// first call of getController.
		/// </summary>
		public virtual Task<Unit> initFeaturesControllers(CancellationToken cancellationToken)
		{
			TaskCompletionSource<Unit> task = new TaskCompletionSource<Unit>((CancellationTokenSource) null);
			Function cont = new GameTableController_initFeaturesControllers_546__Fun(task);
			Function errorCallback = new GameTableController_initFeaturesControllers_366__Fun(cont);
			try
			{
				this._features = new Array<object>(new object[]{});
				Array<object> controllerBuilders = this._gameTableFeaturesProvider.createGameTableFeaturesControllers();
				ControllerBuilder<IGameTableFeatureController>[] featuresController = new ControllerBuilder<IGameTableFeatureController>[1];
				object iterator = new _Array.ArrayIterator<object>(controllerBuilders);

				Function loadNext = new GameTableController_initFeaturesControllers_150__Fun(task, errorCallback);
			
				Function[] getController = new Function[1];
				getController[0] = new GameTableController_initFeaturesControllers_152__Fun(featuresController, this, errorCallback, iterator, loadNext, getController);
				Function loadFirst = getController[0];
				loadFirst.__hx_invoke0_o();
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errorCallback.__hx_invoke1_o(0, error);
			}
			return task.task;
		}
		
		/// <summary>
		/// Adds each loaded feature controller as a child, in load order.
		/// </summary>
		public virtual void  addFeaturesControllers()
		{
			int index = 0;
			Array<object> features = this._features;
			while (index < features.length)
			{
				IGameTableFeatureController featureController = ((IGameTableFeatureController) (features[index]));
				++index;
				
				addController(featureController);
			}
		}
		
		/// <summary>
		/// Removes the same feature controllers in the same order.
		/// </summary>
		public virtual void  removeFeaturesControllers()
		{
			int index = 0;
			Array<object> features = this._features;
			while (index < features.length)
			{
				IGameTableFeatureController featureController = ((IGameTableFeatureController) (features[index]));
				++index;
				
				removeController(featureController);
			}
		}
		#endregion

		/// <summary>
		/// For promotion events, type index 0 opens the payment page and index 1 joins a new table;
		/// both count as handled. Parameter 0 is the buy-in, 1 the mode, and 2 and 3 fill the big
		/// blind and multiplier arguments. When the ring animation starts, everything that could
		/// show over it is hidden or stopped, leaving begins, features receive the event, and false
		/// is returned. The move to the ring popup clears the confirmation flag and completes if
		/// nothing is pending. Other events go to the base class.
		/// </summary>
		public override bool handleEvent(core.controllers.infra.events.IEvent @event)
		{
			if (@event is heat.igpromo.@event.InGamePromotionActionEvent) {
				heat.igpromo.@event.InGamePromotionActionEvent promotionEvent = ((heat.igpromo.@event.InGamePromotionActionEvent) (@event));
				heat.igpromo.@event.InGamePromotionActionEventType type = promotionEvent.type;
				switch (type.index)
				{
					case 0:
					{
						this.onInGamePromotionOpenPaymentPage();
						break;
					}
					
					case 1:
					{
						double rise1 = Runtime.toDouble(type.@params[3]);
						double rise0 = Runtime.toDouble(type.@params[2]);
						string mode = Runtime.toString(type.@params[1]);
						double buyIn = Runtime.toDouble(type.@params[0]);
						this.joinNewTable(buyIn, mode, rise0, rise1);
						break;
					}
				}
				
				return true;
			}
			else
			{
				if (@event is heat.rings.ringcompletion.RingAchievedAnimationStartedEvent) {
					_inGameFeaturesModel.hideAll();
					_inGameFeaturesModel.forceHideMegabonus();
					hideSocialPopup();
					_serverPopupController.clearLevelUpPopups();
					_serverPopupController.stopLevelUpPopup();
					_gameTableProcessor.stopTurnCountdown();
					_gameViewController.doBeforeRoundStart(new TaskCompletionSource<Unit>((CancellationTokenSource) null).task);
					_handRankChart.hide();
					_gameViewController.blockBottomChat();
					prepareForLeavingInRingAchievedScreen();
					dispatchDivingToGameTableFeatures(@event);
					return false;
				}
				else
				{
					if (@event is heat.rings.ringcompletion.GoFromTableToRingAchievedPopupEvent) {
						_serverPopupController.stopLevelUpPopup();
						_ringAchievedWaitingForGameLeaveConfirmation = false;
						closeGameTableIfNeed();
						return true;
					}
					
					return base.handleEvent(@event);
				}
			}
		}
		
		/// <summary>
		/// Hands the event to every feature controller in load order.
		/// </summary>
		public virtual void  dispatchDivingToGameTableFeatures(core.controllers.infra.events.IEvent @event)
		{
			int index = 0;
			Array<object> features = this._features;
			while (index < features.length)
			{
				IGameTableFeatureController featureController = ((IGameTableFeatureController) (features[index]));
				++index;
				
				((sydenor.common.controllers.infra.IController) (featureController)).dispatchDivingEvent(@event);
			}
		}

		#region Social
		
		public virtual void  onSocialCenterAssetsDownloaded()
		{
			// Tries the social setup again once the assets have arrived.
			initializeSocial();
		}
		
		/// <summary>
		/// Needs both the feature flag and ready assets. It can be reached from onStart and from
		/// the assets signal, and createTableInviteController builds its popup only once.
		/// </summary>
		public virtual void  initializeSocial()
		{
			if (this._socialCenterFeatureStateModel.get_isSocialCenterEnabled() && this._socialCenterResourceMonitor.get_assetsReady())
			{
				_socialCenterSoundsPresenter = createSocialSounds();
				createTableInviteController(_socialCenterSoundsPresenter);
			}
		}
		
		/// <summary>
		/// The sounds presenter's view is added as a child of the table view.
		/// </summary>
		public virtual heat.socialcenter.sounds.SocialCenterPopupSoundPresenter createSocialSounds()
		{
			heat.socialcenter.sounds.SocialCenterPopupSoundPresenter socialCenterSounds = this._presenterFactory.createAndInitializeSound_heat_socialcenter_sounds_SocialCenterPopupSoundPresenter(typeof(heat.socialcenter.sounds.SocialCenterPopupSoundPresenter));
			((ContainerNode) (this._gameViewController.view)).AddChild(((AbstractNode) (((heat.views.ext.social.SoundsView) (socialCenterSounds.view)))));
			return socialCenterSounds;
		}
		
		/// <summary>
		/// Builds the invite popup only once. gameIdGetter lets it read the game id when needed.
		/// The filter's list is the popup's allowed view plus the action buttons, checkboxes and
		/// raise controls; a touch anywhere else calls onCloseTableInvitePopupFilter, which hides
		/// the popup.
		/// </summary>
		public virtual void  createTableInviteController(heat.socialcenter.sounds.SocialCenterPopupSoundPresenter socialCenterSounds)
		{
			if (_tableInvitePopupContoller == null)
			{
				_tableInvitePopupContoller = this._controllerFactory.createEx<heat.socialcenter.popup.tableinvite.TableInvitePopupController>(typeof(heat.socialcenter.popup.tableinvite.TableInvitePopupController), null).withContext(this.viewContext).build();
				_tableInvitePopupContoller.socialSounds = socialCenterSounds;
				_tableInvitePopupContoller.gameIdGetter = new GameTableController_createTableInviteController_2046__Fun(this);
				this.addController(_tableInvitePopupContoller);
				
				//Actions showed when controller is visible
				_closeTableInvitePopupFilter = new OutsideTouchFilter(new Array<object>(new object[]{_tableInvitePopupContoller.getAllowedView(), this._gameViewController.view.btn0action, this._gameViewController.view.checkbox0action, this._gameViewController.view.btn1action, this._gameViewController.view.checkbox1action, this._gameViewController.view.btn2action, this._gameViewController.view.checkbox2action, this._gameViewController.view.btnRise1action, this._gameViewController.view.btnRise2action, this._gameViewController.view.chboxRise1action, this._gameViewController.view.chboxRise2action, this._gameViewController.view.btnAllIn, this._gameViewController.view.btnRaiseAmount, this._gameViewController.view.dynamicRise_1btnDynamicRise, this._gameViewController.view.dynamicRise_2btnDynamicRise, this._gameViewController.view.dynamicRise_3btnDynamicRise, this._gameViewController.view.btnValue, this._gameViewController.view.btnMinus, this._gameViewController.view.btnPlus, this._gameViewController.view.raiseBar}));
				
				_closeTableInvitePopupFilter.onClickOutside.add(new Closure(this, "onCloseTableInvitePopupFilter", 1159298246));
				((ContainerNode) (_gameViewController.view)).EventFilters.Add(((AbstractEventFilter) (_closeTableInvitePopupFilter)));
			}
		}
		
		/// <summary>
		/// Emits onJoinTable before the round is drawn.
		/// </summary>
		public virtual void  setup(PokerRoundInfoDTO pokerRoundInfo)
		{
			onJoinCurrentTable();
			setupGame(pokerRoundInfo);
		}
		
		/// <summary>
		/// The id is an external id; it is wrapped in a UserId with numeric id 0, and the context
		/// players come from the target list.
		/// </summary>
		public virtual void  onOpenProfileClicked(string externalPlayerId)
		{
			if (string.Equals(externalPlayerId, _userDataProvider.get_complexUserId().externalId))
			{
				//local player
				_analyticsTracker.trackEvent("GameScene_TargetList_MeClicked", null, default(Null<int>));
			}
			else
			{
				//enemy player
				_analyticsTracker.trackEvent("GameScene_TargetList_OpponentClicked", null, default(Null<int>));
			}
			
			showProfilePopup(new UserId(0, externalPlayerId), ProfilePopupTriggeredContext.TableTargetList, _targetListController.getPlayerIds());
		}
		
		public virtual void  onTargetListAnimationStated()
		{
			// Hides the bottom chat, feature popups and the social popup while the target list
			// animates.
			hideAllMessages();
		}
		
		/// <summary>
		/// If the level update returns true, messages are hidden. Otherwise, when no level-up popup
		/// is running and the bottom chat is closed, the features model is told the table
		/// animations are done.
		/// </summary>
		public virtual void  onTargetListUpdateFinished(PokerRoundInfoDTO pokerRoundInfo)
		{
			if (this._actionBuilder.updateUserLevel(pokerRoundInfo.PlayerLevelData))
			{
				hideAllMessages();
			}
			else if ( !this._serverPopupController.levelUpPopupInProgress && !this._gameViewController.isBottomChatShown)
			{
				_inGameFeaturesModel.onTableAnimsCompleted();
			}
		}
		
		/// <summary>
		/// Hides the bottom chat, every in-game feature popup and the active social popup together.
		/// </summary>
		public virtual void  hideAllMessages()
		{
			_gameViewController.hideBottomChat();
			_inGameFeaturesModel.hideAll();
			hideSocialPopup();
		}
		
		/// <summary>
		/// An open chat hides the feature popups. A closed chat lets them show again only when no
		/// level-up popup is running and the target list is not updating.
		/// </summary>
		public virtual void  onBottomChatStateChanged(bool visible)
		{
			if (visible)
			{
				_inGameFeaturesModel.hideAll();
			}
			else
			{
				if ( !this._serverPopupController.levelUpPopupInProgress && ! _targetListController.isUpdating)
				{
					_inGameFeaturesModel.onTableAnimsCompleted();
				}
			}
		}

		/// <summary>
		/// Puts the base table update between a leading step and a trailing mission-popup step. For
		/// a finished round the leading step shows controllers according to whether the user was
		/// active; for a live round it is an EmptyAction. isUserActive is read when the sequence is
		/// built, not when it plays. A finished round with an active user reports the played hand
		/// at once, before any step runs.
		/// </summary>
		public virtual AbstractAction updateGameTableAction(PokerRoundInfoDTO pokerRoundInfo, bool isNewRound)
		{
			AbstractAction updateBase = updateGameTableActionBase(pokerRoundInfo, isNewRound);
			
			FuncAction showMissionPopup = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableController_updateGameTableAction_2123__Fun(pokerRoundInfo, isNewRound, this), default(Null<bool>));
			
			bool user_active = this.isUserActive();
			AbstractAction action = null;
			if ( ! pokerRoundInfo.IsCurrentRound)
			{
				FuncAction showControllers = momo.ext.actions._FuncAction.FuncAction_Impl_._new(new GameTableController_updateGameTableAction_2133__Fun(user_active, this), default(Null<bool>));
				
				action = showControllers;
			}
			else
			{
				action = new EmptyAction();
			}

			if ( !pokerRoundInfo.IsCurrentRound & user_active)
			{
				_playerHandEventsListener.onHandWasPlayed();
			}
			
			return new SingleFrameSequence(new Array<object>(new object[]{action, updateBase, showMissionPopup}));
		}
		
		/// <summary>
		/// Active means userState 16, 8 or 4; onInviteDeeplinkEvent ignores invites in the same
		/// three states.
		/// </summary>
		public virtual bool isUserActive()
		{
			return this._gameTableProcessor.userState == 16 || this._gameTableProcessor.userState == 8 || this._gameTableProcessor.userState == 4;
		}
		
		/// <summary>
		/// Only queues the message. showNextSocialMessage shows it later, and onMegabonusUpdated is
		/// one place that calls it.
		/// </summary>
		public virtual void  onSocialMessage(SocialMessage socialMessage)
		{
			Function cont = new GameTableController_onSocialMessage_535__Fun();
			Function errCallback = new GameTableController_onSocialMessage_366__Fun(cont);
			try
			{
				this._socialMessages.push(socialMessage);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Shows at most one queued message at a time, and only when the social assets are ready.
		/// The message leaves the queue either way. If its sender is not seated, it is dropped and
		/// the in-progress flag cleared, so nothing is shown until the next call.
		/// </summary>
		public virtual void  showNextSocialMessage()
		{
			Function cont = new GameTableController_showNextSocialMessage_535__Fun();
			Function errCallback = new GameTableController_showNextSocialMessage_366__Fun(cont);
			try
			{
				if (this._socialCenterResourceMonitor.get_assetsReady() && ! this._socialPopupInProgress && this._socialMessages.length > 0)
				{
					this._socialPopupInProgress = true;
					SocialMessage socialMessage = ((SocialMessage) (this._socialMessages.shift().value));
					if (this._gameTableProcessor.isPlayerOnTable(Std.@string(socialMessage.userId)))
					{
						this._gameViewController.hideBottomChat();
						
						AsyncCallStack.csWrap(this.showSocialMessage(socialMessage).getAwaiter()).continueWith<object>(new GameTableController_showNextSocialMessage_33__Fun(socialMessage, this, errCallback), null, null).continueWith<object>(new GameTableController_showNextSocialMessage_39__Fun(errCallback), null, null);
					}
					else
					{
						this._socialPopupInProgress = false;
					}
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// CONFIRM_FRIENDSHIP adds the friend and removes the incoming invite before the reply
		/// popup opens. REQUEST_FRIENDSHIP records an incoming invite before the request popup
		/// opens. For any other type, nothing completes the returned task.
		/// </summary>
		public virtual Task<FriendResponseType> showSocialMessage(SocialMessage socialMessage)
		{
			TaskCompletionSource<FriendResponseType> task = new TaskCompletionSource<FriendResponseType>((CancellationTokenSource) null);
			Function cont = new GameTableController_showSocialMessage_546__Fun(task);
			Function errCallback = new GameTableController_showSocialMessage_366__Fun(cont);
			try
			{
				string messageType = socialMessage.messageType;
				switch (messageType)
				{
					case "CONFIRM_FRIENDSHIP":
					{
						this._socialDataProvider.addFriend(Std.@string(socialMessage.userId), socialMessage.userName);
						this._socialDataProvider.removeIncomingInvite(Std.@string(socialMessage.userId));
						AsyncCallStack.csWrap(this.showConfirmFriendshipPopup(socialMessage.userName, socialMessage.userImage).getAwaiter()).continueWith<object>(new GameTableController_showSocialMessage_33__Fun_0(errCallback, task), null, null).continueWith<object>(new GameTableController_showSocialMessage_39__Fun_0(errCallback), null, null);
						break;
					}
					
					case "REQUEST_FRIENDSHIP":
					{
						this._socialDataProvider.addIncomingInvite(Std.@string(socialMessage.userId));
						AsyncCallStack.csWrap(this.showFriendshipRequestPopup(socialMessage.userName, socialMessage.userImage).getAwaiter()).continueWith<object>(new GameTableController_showSocialMessage_33__Fun(errCallback, task), null, null).continueWith<object>(new GameTableController_showSocialMessage_39__Fun(errCallback), null, null);
						break;
					}
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
			return task.task;
		}
		
		/// <summary>
		/// Stores the popup as _activeSocialPopup before adding it, so hideSocialPopup can close it
		/// while it is open.
		/// </summary>
		public virtual Task<FriendResponseType> showFriendshipRequestPopup(string playerName, string imageUrl)
		{
			TaskCompletionSource<FriendResponseType> task = new TaskCompletionSource<FriendResponseType>((CancellationTokenSource) null);
			Function cont = new GameTableController_showFriendshipRequestPopup_546__Fun(task);
			Function errCallback = new GameTableController_showFriendshipRequestPopup_366__Fun(cont);
			try
			{
				FriendRequestPopupController friendRequestPopupController = this._controllerFactory.createEx<FriendRequestPopupController>(typeof(FriendRequestPopupController), null).withContext(this.viewContext).build();
				friendRequestPopupController.setup(_socialCenterSoundsPresenter, playerName, imageUrl);
				_activeSocialPopup = friendRequestPopupController;
				this.addController(friendRequestPopupController);
				AsyncCallStack.csWrap(friendRequestPopupController.get_result().getAwaiter()).continueWith<object>(new GameTableController_showFriendshipRequestPopup_33__Fun(friendRequestPopupController, this, errCallback, task), null, null).continueWith<object>(new GameTableController_showFriendshipRequestPopup_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
			return task.task;
		}
		
		/// <summary>
		/// Same as the request popup, but also passes the user's own image. The popup is stored as
		/// _activeSocialPopup before it is added.
		/// </summary>
		public virtual Task<FriendResponseType> showConfirmFriendshipPopup(string playerName, string imageUrl)
		{
			TaskCompletionSource<FriendResponseType> task = new TaskCompletionSource<FriendResponseType>((CancellationTokenSource) null);
			Function cont = new GameTableController_showConfirmFriendshipPopup_546__Fun(task);
			Function errCallback = new GameTableController_showConfirmFriendshipPopup_366__Fun(cont);
			try
			{
				FriendReplyPopupController friendReplyPopupController = this._controllerFactory.createEx<FriendReplyPopupController>(typeof(FriendReplyPopupController), null).withContext(this.viewContext).build();
				friendReplyPopupController.setup(_socialCenterSoundsPresenter, playerName, imageUrl, this._userDataProvider.get_userData().ImageUrl, default(Null<double>));
				_activeSocialPopup = friendReplyPopupController;
				this.addController(friendReplyPopupController);
				AsyncCallStack.csWrap(friendReplyPopupController.get_result().getAwaiter()).continueWith<object>(new GameTableController_showConfirmFriendshipPopup_33__Fun(friendReplyPopupController, this, errCallback, task), null, null).continueWith<object>(new GameTableController_showConfirmFriendshipPopup_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
			return task.task;
		}
		
		/// <summary>
		/// Closes the last friend popup if there is one. The field is not cleared here.
		/// </summary>
		public virtual void  hideSocialPopup()
		{
			PFLog.d("Hide social message!", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hideSocialPopup", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (2224))}));
			if (_activeSocialPopup != null)
			{
				PFLog.d("hiding...", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hideSocialPopup", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (2226))}));
				_activeSocialPopup.close();
			}
		}
		
		/// <summary>
		/// Result index 0 confirms the friendship, 1 declines it, and 2 is only logged. Other
		/// indices do nothing.
		/// </summary>
		public virtual void  proceedSocialPopupResult(FriendResponseType friendshipPopupResult, double userId, string userName)
		{
			switch (friendshipPopupResult.index)
			{
				case 0:
				{
					this.confirmFriendship(userId, userName);
					break;
				}
				
				case 1:
				{
					this.declineFriendship(userId);
					break;
				}
				
				case 2:
				{
					PFLog.d("Friendship request ignored", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"proceedSocialPopupResult", "pf.gametable.GameTableController", "GameTableController.hx"}, new int[]{1981972957}, new double[]{((double) (2240))}));
					break;
				}
			}
		}
		
		/// <summary>
		/// Confirms through the social service. The continuation receives the name and id.
		/// </summary>
		public virtual void  confirmFriendship(double userId, string userName)
		{
			Function cont = new GameTableController_confirmFriendship_535__Fun();
			Function errCallback = new GameTableController_confirmFriendship_366__Fun(cont);
			try
			{
				AsyncCallStack.csWrap(this._socialServiceCommunicator.confirmFriend(userId).getAwaiter()).continueWith<object>(new GameTableController_confirmFriendship_33__Fun(userName, userId, this, errCallback), null, null).continueWith<object>(new GameTableController_confirmFriendship_39__Fun_2(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Declines through the social service. The continuation receives the id.
		/// </summary>
		public virtual void  declineFriendship(double userId)
		{
			Function cont = new GameTableController_declineFriendship_535__Fun();
			Function errCallback = new GameTableController_declineFriendship_366__Fun(cont);
			try
			{
				AsyncCallStack.csWrap(this._socialServiceCommunicator.declineFriend(userId).getAwaiter()).continueWith<object>(new GameTableController_declineFriendship_33__Fun(userId, this, errCallback), null, null).continueWith<object>(new GameTableController_declineFriendship_39__Fun_0(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		
		/// <summary>
		/// Filter callback. Hides the invite popup if it exists.
		/// </summary>
		public virtual void onCloseTableInvitePopupFilter()
		{
			if (_tableInvitePopupContoller != null)
			{
				_tableInvitePopupContoller.hideView();
			}
		}

		/// <summary>
		/// Acts only with the social center on. The id list is filtered before relation types are
		/// requested.
		/// </summary>
		public virtual void onPlayersReceived(Array<object> externalIds)
		{
			if (_socialCenterFeatureStateModel.get_isSocialCenterEnabled())
			{
				_socialServiceCommunicator.getRelationTypes(externalIds.filter(new GameTableController_onPlayersReceived_2295__Fun()));
			}
		}
		
		#endregion

		/// <summary>
		/// Leaves the table with a megabonus result that carries the current minimum buy-in and
		/// mode.
		/// </summary>
		public virtual void onOpenMegabonus()
		{
			leaveGame(new GameResult((ControllerBase) this, GameResultType.Megabonus(this._gameTableProcessor.gameTableState.minBuyIn, this._gameTableProcessor.gameTableState.gameMode)));
		}
		
		/// <summary>
		/// The animated flag is not used; each megabonus update tries to show the next social
		/// message.
		/// </summary>
		public virtual void onMegabonusUpdated(bool animated)
		{
			showNextSocialMessage();
		}

		/// <summary>
		/// Always sets the confirmation flag. The request flag is set only when a leave request is
		/// actually sent; otherwise it is cleared.
		/// </summary>
		public virtual void prepareForLeavingInRingAchievedScreen()
		{
			Function cont = new GameTableController_prepareForLeavingInRingAchievedScreen_535__Fun();
			Function errCallback = new GameTableController_prepareForLeavingInRingAchievedScreen_366__Fun(cont);
			try
			{
				_ringAchievedWaitingForGameLeaveConfirmation = true;

				if (_gameTableProcessor.isUserAtTable())
				{
					_ringAchievedWaitingForGameLeaveRequest = true;
					AsyncCallStack.csWrap(this.leaveGameRequest().getAwaiter()).continueWith<object>(new GameTableController_prepareForLeavingInRingAchievedScreen_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_prepareForLeavingInRingAchievedScreen_39__Fun(errCallback), null, null);
				}
				else
				{
					_ringAchievedWaitingForGameLeaveRequest = false;
				}
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}

		/// <summary>
		/// True while either ring flag is up.
		/// </summary>
		public virtual bool isRingCompletionInProgress()
		{
			return _ringAchievedWaitingForGameLeaveConfirmation || _ringAchievedWaitingForGameLeaveRequest;
		}

		/// <summary>
		/// Completes with RingAchieved only when both flags are down. If the leave request is still
		/// pending here, nothing happens.
		/// </summary>
		public virtual void closeGameTableIfNeed()
		{
			if ( ! isRingCompletionInProgress()) {
				complete(new GameResult((ControllerBase) this, GameResultType.RingAchieved));
			}
		}

		#region proposal

		/// <summary>
		/// Tracks a buy action from the promotion tooltip, then opens the payment page for the game
		/// promotion. The continuation runs when that task completes.
		/// </summary>
		public virtual void  onInGamePromotionOpenPaymentPage()
		{
			Function cont = new GameTableController_onInGamePromotionOpenPaymentPage_535__Fun();
			Function errCallback = new GameTableController_onInGamePromotionOpenPaymentPage_366__Fun(cont);
			try
			{
				this._analyticsTracker.trackEvent("USER_BUY_ACTION", ES.userBuyActionEvent("GAME_PROMOTION_TOOLTIP_OPEN_PAYMENT_PAGE"), default(Null<int>));
				AsyncCallStack.csWrap(_purchaseFacade.showPaymentPage(this, PurchaseScreen.GeneralPaymentPageGamePromotion).getAwaiter()).continueWith<object>(new GameTableController_onInGamePromotionOpenPaymentPage_33__Fun(this, errCallback), null, null).continueWith<object>(new GameTableController_onInGamePromotionOpenPaymentPage_39__Fun(errCallback), null, null);
			} 
			catch (Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				object error = ex;
				if (ex is HaxeException) {
					error = ((HaxeException) ex).obj;
				}
				errCallback.__hx_invoke1_o(0, error);
			}
		}
		#endregion
	}
}
