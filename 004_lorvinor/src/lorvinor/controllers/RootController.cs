/*
 * Runs the client's top-level flow. It builds a root scene with an overlay view context, loads the
 * client config behind a preloader and runs login. It then moves the player between lobby, game
 * tables, the megabonus screen, popups and logout by creating child controllers through the
 * controller factory. Nearly every step uses one pattern: make a TaskCompletionSource, start an
 * awaited task, attach two continuation objects that carry the completion and its error handlers,
 * and return the completion's task. Synchronous exceptions are unwrapped from HaxeException and
 * passed to the same handlers. onInitializeAsync must build _rootScene and the view context before
 * onStart attaches them, and the listeners onStart adds are removed again in onStop.
 */
using Autofac;
using Autofac.Core;
using haxe.ds;
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using hxasync.tools;
using hxautofac;
using core;
using momo.cs._CsString;
using momo.signals;
using Evtero;
using Evtero.Components;
using Evtero.Scene.V3;
using lorvinor.advertisement.services;
using lorvinor.analytics.eventstreaming;
using lorvinor.analytics.pixel;
using lorvinor.authentication.controllers;
using lorvinor.authentication.controllers.data;
using lorvinor.authentication.services;
using lorvinor.config;
using lorvinor.controllers.analytics;
using lorvinor.controllers.crashlog;
using lorvinor.controllers.facebook.showlinkslogic;
using lorvinor.controllers.lobby;
using lorvinor.controllers.ping;
using lorvinor.controllers.popup;
using lorvinor.controllers.urlparams;
using lorvinor.data.dto;
using lorvinor.data.providers;
using lorvinor.deeplink.model;
using lorvinor.deeplink.services;
using lorvinor.dynamicconfig;
using lorvinor.events;
using lorvinor.gametable;
using lorvinor.gametable.data;
using lorvinor.genericbackground;
using lorvinor.leagueservice;
using lorvinor.logic.gamecenter;
using lorvinor.logic.megabonus;
using lorvinor.logic.pushnotifications;
using lorvinor.logic.rateapp;
using lorvinor.logic.reconnect;
using lorvinor.lobby;
using lorvinor.messaging.initialization;
using lorvinor.models;
using lorvinor.onereward.services;
using lorvinor.onereward.topPanel;
using lorvinor.presenters.popup;
using lorvinor.profile;
using lorvinor.purchase;
using lorvinor.purchase.ui.common.controllers;
using lorvinor.purchase.ui.common.controllers.data;
using lorvinor.redirector;
using lorvinor.redirector.data;
using lorvinor.serverpopup;
using lorvinor.serverpopup.myname;
using lorvinor.servercommunication;
using lorvinor.servercommunication.@base;
using lorvinor.servercommunication.@base.data;
using lorvinor.servercommunication.commerrors;
using lorvinor.servercommunication.maintenance;
using lorvinor.servercommunication.segmentation;
using lorvinor.service;
using lorvinor.sessiontracking;
using lorvinor.socialcenter;
using lorvinor.socialcenter.communication.couponservice;
using lorvinor.socialcenter.communication.socialservice;
using lorvinor.sound;
using lorvinor.text.generated;
using lorvinor.utils;
using sydenor.common.controllers.infra;
using sydenor.common.resources;
using sydenor.common.ui.viewcontext;
using britevex.shared;
using britevex.shared.common.model;
using xlog;
using System;
using lorvinor.log;
using lorvinor.analytics;
using lorvinor.buildconstants;
using heat.rings.ringcompletion;
using heat.megabonus;

namespace lorvinor.controllers
{
	public class RootController : ControllerBase, IInjectable
	{
		public static Logger _log = LogManager.get_instance().getLogger("RootController", null);

		public static string ROOT_SCENE_ID = "RootControllerScene";

		/// <summary>
		/// The three progress bands add up to 1.0. The first 0.6 of the preloader bar is left to
		/// resource loading, login steps map their own 0–1 progress into 0.6–0.8, and game setup
		/// maps into 0.8–1.0, through setPreloaderLoginProgress and setPreloaderGameSetupProgress.
		/// </summary>
		public static double MAIN_RESOURCES_PROGRESS_LIMIT = 0.6;

		public static double LOGIN_FLOW_PROGRESS_LIMIT = 0.2;

		public static double GAME_SETUP_PROGRESS_LIMIT = 0.2;

		public IComponentContext _componentContext;

		public PokerFriendsGame _game;

		public ContentManagerResolver _contentManagerResolver;

		public ControllerFactory _controllerFactory;

		public ViewContextFactory _viewContextFactory;

		public INavigationStack _navigationStack;

		public ServiceCommunicator _serviceCommunicator;

		public UserDataProvider _userDataProvider;

		public SessionDataProvider _sessionDataProvider;

		public IProjectConfig _projectConfig;

		public EventDispatcher _eventDispatcher;

		public IBalance _balance;

		public ServerPopupController _serverPopupController;

		public SoundController _soundController;

		public ISendCrashLogic _sendCrashLogic;

		public IAnalyticsTracker _analyticsTracker;

		public IShowLinksLogic _showLinksLogic;

		public IPlatformDataProvider _platformDataProvider;

		public AppDataProvider _appDataProvider;

		public IAppRestartLogic _restartLogic;

		public GoalsCompaignController _goalsCampaignController;

		public IAppboyService _pushNotificationService;

		public IRateAppLogic _rateUsLogic;

		public IGameCenterLogic _gameCenter;

		public IPixelEventTracker _pixelEventTracker;

		public LobbyModelService _lobbyModelService;

		public EventStreamUserInitializer _eventStreamUserInitializer;

		public EventStreamPlatformInitializer _eventStreamPlatformInitializer;

		public ConfigEventStreaming _configEventStreaming;

		public AppboyUserDataProvider _appboyUserDataProvider;

		public ApplicationStatusService _applicationStatusService;

		public IGetUrlParamsLogic _getUrlParamsLogic;

		public ClaimSpecialActionService _actionService;

		public IDeepLinkService _deepLinkService;

		public SegmentationService _segmentationService;

		public SocialCenterFeatureStateModel _socialCenterFeatureStateModel;

		public IUpdatePlayerStatisticsService _updatePlayerStatisticsService;

		public ILoginNotificationService _loginNotificationService;

		public IFacebookSdk _facebookSdk;

		public ABTestProvider _abTestProvider;

		public ITableSelectionStrategy _tableSelectionStrategy;

		public IPurchaseFacade _purchaseFacade;

		public IMyNamePopupService _myNamePopupService;

		public ISessionTrackingService _sessionTrackingService;

		public IOneRewardService _oneReward;

		public ISocialNetworkDataService _socialNetworkDataService;

		public RedirectorService _redirectorService;

		public IAdvertisementService _advertisementService;

		public MegabonusService _megaBonusService;

		public SocialServiceCommunicator _socialServiceCommunicator;

		public SocialDataProvider _socialDataProvider;

		public CouponServiceCommunicator _couponServiceCommunicator;

		public heat.bonus.BonusService _userBonusService;

		public LeagueService _leagueService;

		public IAnalyticsLogReporter _analyticsLogReporter;

		public GenericBackgroundService _genericBackgroundService;

		public IOneRewardFeatureIdProvider _oneReawardFeatureIdProvider;

		/// <summary>
		/// Root node of everything this controller shows, created in onInitializeAsync. Lobby, game
		/// table, preloader, login, logout and ring-achieved controllers are built with it as their
		/// canvas, and onStart/onStop attach and detach it from _canvas.
		/// </summary>
		public ContainerNode _rootScene;

		/// <summary>
		/// Null whenever no preloader is on screen. setPreloaderProgressLimit and hidePreloader
		/// both check for null, so calls made before the preloader exists or after it was hidden do
		/// nothing.
		/// </summary>
		public PreloaderController _preloaderController;

		/// <summary>
		/// Null-checked by closeGates and openGates; while it is null those methods complete at
		/// once without any visual transition.
		/// </summary>
		public GatesController _gatesController;

		public PingController _pingController;

		public ObsoleteRootPurchaseTracker _obsoletePurchaseTracker;

		public RingAchievedController _ringAchievedController;

		public ExternalResourcesManager _externalResourcesManager;

		/// <summary>
		/// Guards showReconnectPopup. Once it is true, later calls complete immediately without
		/// building a second reconnect popup, so maintenance, server errors and crashes cannot
		/// stack several reconnect popups.
		/// </summary>
		public bool _reconnectPopupShown = false;

		/// <summary>
		/// Game id taken from the last processed deep link whose coupon carried one; set in
		/// proceedDeepLinking alongside the INVITE_DEEPLINK_CLICKED event.
		/// </summary>
		public string _deeplinkGameId = default(string);

		/// <summary>
		/// Backs the public preloaderShown task. It is completed in showConfigSelectPopup, or in
		/// showLobby if nothing completed it earlier, so code awaiting preloaderShown cannot wait
		/// forever once the lobby appears.
		/// </summary>
		public TaskCompletionSource<Unit> _preloaderShownTCS;

		public Task<Unit> preloaderShown;

		/// <summary>
		/// Created empty in the constructor; this class only creates the signal and never
		/// dispatches it itself.
		/// </summary>
		public SignalBase0 onExitGame;

		/// <summary>
		/// Read by sendCollectedEventStreamEvents, which casts each entry to LoadingStreamEvent;
		/// the list is not filled anywhere in this class.
		/// </summary>
		public Array<object> loadingEvents;

		/// <summary>
		/// Resolves every service from the injected component context up front and keeps them in
		/// fields, so a missing registration fails here rather than in the middle of a flow. The
		/// scene and child controllers are not created here but in onInitializeAsync.
		/// </summary>
		public RootController(IComponentContext componentContext) : base()
		{
			PFLog.d("PERFORMANCE|RootController ctor.", default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"new", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{247.0}));
			_componentContext = componentContext;
			_game = _componentContext.Resolve<PokerFriendsGame>();
			_contentManagerResolver = _componentContext.Resolve<ContentManagerResolver>();
			_controllerFactory = _componentContext.Resolve<ControllerFactory>();
			_viewContextFactory = _componentContext.Resolve<ViewContextFactory>();
			_navigationStack = _componentContext.Resolve<INavigationStack>();
			_projectConfig = _componentContext.Resolve<IProjectConfig>();
			_gameCenter = _componentContext.Resolve<IGameCenterLogic>();
			_lobbyModelService = _componentContext.Resolve<LobbyModelService>();
			_serviceCommunicator = _componentContext.Resolve<ServiceCommunicator>();
			_userDataProvider = _componentContext.Resolve<UserDataProvider>();
			_sessionDataProvider = _componentContext.Resolve<SessionDataProvider>();
			_oneReawardFeatureIdProvider = _componentContext.Resolve<IOneRewardFeatureIdProvider>();
			_balance = _componentContext.Resolve<IBalance>();
			_serverPopupController = _componentContext.Resolve<ServerPopupController>();
			_soundController = _componentContext.Resolve<SoundController>();
			_sendCrashLogic = _componentContext.Resolve<ISendCrashLogic>();
			_analyticsTracker = _componentContext.Resolve<IAnalyticsTracker>();
			_showLinksLogic = _componentContext.Resolve<IShowLinksLogic>();
			_eventDispatcher = _componentContext.Resolve<EventDispatcher>();
			_platformDataProvider = _componentContext.Resolve<IPlatformDataProvider>();
			_appDataProvider = _componentContext.Resolve<AppDataProvider>();
			_restartLogic = _componentContext.Resolve<IAppRestartLogic>();
			_goalsCampaignController = _componentContext.Resolve<GoalsCompaignController>();
			_facebookSdk = _componentContext.Resolve<IFacebookSdk>();
			_abTestProvider = _componentContext.Resolve<ABTestProvider>();
			_tableSelectionStrategy = _componentContext.Resolve<ITableSelectionStrategy>();
			_myNamePopupService = _componentContext.Resolve<IMyNamePopupService>();
			_pushNotificationService = _componentContext.Resolve<IAppboyService>();
			_rateUsLogic = _componentContext.Resolve<IRateAppLogic>();
			_eventStreamUserInitializer = _componentContext.Resolve<EventStreamUserInitializer>();
			_eventStreamPlatformInitializer = _componentContext.Resolve<EventStreamPlatformInitializer>();
			_configEventStreaming = _componentContext.Resolve<ConfigEventStreaming>();
			_appboyUserDataProvider = _componentContext.Resolve<AppboyUserDataProvider>();
			_pixelEventTracker = _componentContext.Resolve<IPixelEventTracker>();
			_actionService = _componentContext.Resolve<ClaimSpecialActionService>();
			_deepLinkService = _componentContext.Resolve<IDeepLinkService>();
			_segmentationService = _componentContext.Resolve<SegmentationService>();
			_applicationStatusService = _componentContext.Resolve<ApplicationStatusService>();
			_updatePlayerStatisticsService = _componentContext.Resolve<IUpdatePlayerStatisticsService>();
			_getUrlParamsLogic = _componentContext.Resolve<IGetUrlParamsLogic>();
			_loginNotificationService = _componentContext.Resolve<ILoginNotificationService>();
			_socialCenterFeatureStateModel = _componentContext.Resolve<SocialCenterFeatureStateModel>();
			_purchaseFacade = _componentContext.Resolve<IPurchaseFacade>();
			_sessionTrackingService = _componentContext.Resolve<ISessionTrackingService>();
			_oneReward = _componentContext.Resolve<IOneRewardService>();
			_socialNetworkDataService = _componentContext.Resolve<ISocialNetworkDataService>();
			_redirectorService = _componentContext.Resolve<RedirectorService>();
			_advertisementService = _componentContext.Resolve<IAdvertisementService>();
			_megaBonusService = _componentContext.Resolve<MegabonusService>();
			_socialServiceCommunicator = _componentContext.Resolve<SocialServiceCommunicator>();
			_socialDataProvider = _componentContext.Resolve<SocialDataProvider>();
			_couponServiceCommunicator = _componentContext.Resolve<CouponServiceCommunicator>();
			_userBonusService = _componentContext.Resolve<heat.bonus.BonusService>();
			_leagueService = _componentContext.Resolve<LeagueService>();
			_analyticsLogReporter = _componentContext.Resolve<IAnalyticsLogReporter>();
			_genericBackgroundService = _componentContext.Resolve<GenericBackgroundService>();
			// The completion source has no cancellation source, so preloaderShown completes only
			// through trySetResult and is not cancelled when this controller stops.
			_preloaderShownTCS = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			preloaderShown = _preloaderShownTCS.task;
			onExitGame = momo.signals._Signal0.Signal0_Impl_._new();
		}

		/// <summary>
		/// Builds the scene graph and the controllers that must exist before onStart. The order
		/// matters: the view context needs the overlay node, and the ping controller must exist
		/// before loadLobby, joinGame or loadGameTable call ping().
		/// </summary>
		public override Task<Unit> onInitializeAsync(CancellationToken cancellationToken)
		{
			PFLog.d("PERFORMANCE|RootController onInitialize.", default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onInitializeAsync", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{313.0}));
			_rootScene = new ContainerNode((Game)_game, (int)(0));
			_rootScene.Id = "RootControllerScene";
			ContainerNode overlay = new ContainerNode((Game)_game, (int)(0));
			// With the largest possible DrawOrder, the overlay, and with it every popup built on
			// viewContext, is ordered after any sibling node added to _rootScene later.
			overlay.DrawOrder = int.MaxValue;
			_rootScene.AddChild((AbstractNode)overlay);
			// Popups created with withContext(viewContext) go into this overlay, not straight into
			// _rootScene; onDispose disposes this context.
			viewContext = _viewContextFactory.create(overlay, "ViewContext");
			// The server popup controller and the purchase tracker are added before any flow
			// starts, so they run for this controller's whole lifetime.
			addController((ControllerBase)_serverPopupController);
			registerDynamicConfig();
			_obsoletePurchaseTracker = _controllerFactory.createEx<ObsoleteRootPurchaseTracker>(typeof(ObsoleteRootPurchaseTracker), null).build();
			addController(_obsoletePurchaseTracker);
			_pingController = _controllerFactory.createEx<PingController>(typeof(PingController), null).build();
			addController((ControllerBase)_pingController);
			// All setup here is synchronous, so an already-completed task is returned.
			return Task<object>.forResult<Unit>(new Null<Unit>(Unit.NOTHING, true), default(CancellationToken));
		}

		/// <summary>
		/// Creates one dynamic config instance and both registers it in the component context and
		/// hands it to the session data provider, so both paths reach the same object.
		/// </summary>
		public virtual void registerDynamicConfig()
		{
			global::dynamicconfig.IDynamicConfig config = global::dynamicconfig.DynamicConfigFactory.createConfig();
			// The registration object wraps the config created above, so later resolves from the
			// context are expected to get this instance.
			_componentContext.register(new RootController_registerDynamicConfig_345__Fun(config));
			_sessionDataProvider.setDynamicConfig(config);
		}

		/// <summary>
		/// Starts the boot flow. It attaches the scene, subscribes to ten dispatcher events, sets
		/// up popup sounds and static platform fields, then loads the client config and hands the
		/// result to the connectFlow closure through two continuations. Errors thrown before the
		/// config load starts go to handleErrorOnInit5; errors from starting the config load go to
		/// connectFlow.
		/// </summary>
		public override void onStart()
		{
			RootController self = this;
			Function handleErrorOnInit;
			// The base error handler is held in a static field: the first call creates it and
			// later calls reuse the same instance. The same caching appears in every
			// fire-and-forget flow below.
			if (( RootController_onStart_535__Fun.__hx_current != null)) {
				handleErrorOnInit =  RootController_onStart_535__Fun.__hx_current;
			} else {
				handleErrorOnInit = RootController_onStart_535__Fun.__hx_current = new RootController_onStart_535__Fun();
			}
			// Wraps the cached handler; it receives exceptions thrown synchronously anywhere in
			// this method's outer try block.
			Function handleErrorOnInit5 = ((Function)(new  RootController_onStart_366__Fun_2(handleErrorOnInit)));
			try {
				// _rootScene is created in onInitializeAsync, so that method must have run before
				// onStart.
				_canvas.AddChild((AbstractNode)_rootScene);
				// Each listener is a Closure naming a method of this class plus an id. onStop
				// removes the same ten pairs, so any change here must be mirrored there.
				_eventDispatcher.addListener("SERVER_RECCONECT_ERROR_OCCURED", ((Function)(new Closure(this, "unhandledServerErrorOccured", 680280105))));
				_eventDispatcher.addListener("COMMON_UNHANDLED_ERROR_OCCURED", ((Function)(new Closure(this, "unhandledGameErrorOccured", 2031535384))));
				_eventDispatcher.addListener("LONG_ACTION_STARTED", ((Function)(new Closure(this, "onLongActionStart", 698507857))));
				_eventDispatcher.addListener("LONG_ACTION_ENDED", ((Function)(new Closure(this, "onLongActionEnd", 1739016202))));
				_eventDispatcher.addListener("UPDATE_CLIENT_INITIALIZED", ((Function)(new Closure(this, "onUpdateClient", 872599795))));
				_eventDispatcher.addListener("FAST_PURCHASE_POPUP_SHOWED", ((Function)(new Closure(this, "onFastPurchaseShowed", 140754424))));
				_eventDispatcher.addListener("FAST_PURCHASE_POPUP_HIDDEN", ((Function)(new Closure(this, "onFastPurchaseHidden", 780768966))));
				_eventDispatcher.addListener("NETWORK_ERROR", ((Function)(new Closure(this, "onNetworkError", 299638777))));
				_eventDispatcher.addListener("MAINTENANCE_RECEIVED", ((Function)(new Closure(this, "onMaintenance", 114351924))));
				_eventDispatcher.addListener("TELRANIA_SERVICE_ERROR", ((Function)(new Closure(this, "onTelraniaError", 997792874))));
				// Popup sound scope and device fields are set before the config load starts, so
				// later steps can rely on them.
				onCommonResourcesLoaded();
				setupStaticPlatformSpecificParams();
				// Closure that receives the config load outcome; it is given this instance and the
				// outer error handler.
				Function connectFlow = ((Function)(new  RootController_onStart_366__Fun_1(self, handleErrorOnInit5)));
				try {
					Task<Unit> awaiter = loadClientConfig().getAwaiter();
					// The first continuation gets the config result together with connectFlow and
					// the cached handler; the second continuation also gets connectFlow.
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_onStart_33__Fun(self, connectFlow, handleErrorOnInit)) ), null, null).continueWith<object>(((Function)(new  RootController_onStart_39__Fun_5(connectFlow)) ), null, null);
				}
				catch (System.Exception caught) {
					// Unwrapping pattern used by every catch in this class. The caught exception
					// is stored in Exceptions.exception, and a HaxeException is replaced by its
					// carried obj, so the handler sees the originally thrown value rather than the
					// wrapper.
					Exceptions.exception = caught;
					object thrown = caught;
					if (( thrown is HaxeException )) {
						thrown = ((HaxeException)(caught)).obj;
					}
					object ex = thrown;
					connectFlow.__hx_invoke1_o((double)(0.0), ex);
				}
			}
			catch (System.Exception caught1) {
				// Failure anywhere before or during the inner try's setup lands here, for example
				// a null _rootScene when onInitializeAsync did not run.
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				handleErrorOnInit5.__hx_invoke1_o((double)(0.0), ex1);
			}
		}

		/// <summary>
		/// Handles four event types itself and returns true so they stop here; every other event
		/// goes to the base class. The ring-achieved events must arrive in order: prepare builds
		/// the controller, started adds it, and show forwards to it.
		/// </summary>
		public override bool handleEvent(core.controllers.infra.events.IEvent e)
		{
			if (( e is PurchaseSuccessfullyCompletedEvent )) {
				// The megabonus data is refreshed after a purchase only when the megabonus is
				// currently available; the event is consumed either way.
				if (_megaBonusService.get_isMegabonusAvailable()) {
					updateMegabonusAfterPurchase();
				}

				return true;
			}

			if (( e is PrepareForRingAchievedEvent )) {
				PrepareForRingAchievedEvent prepareEvent = (PrepareForRingAchievedEvent)(e);
				// The task from building the controller is written back onto the event, so the
				// sender can await readiness before starting the animation.
				prepareEvent.readyForRingAvhievedAnimation = buildRingAchievedController(prepareEvent.currentRingId, prepareEvent.jackpotPrize);
				return true;
			}

			if (( e is RingAchievedAnimationStartedEvent )) {
				// Assumes the prepare event came first; if _ringAchievedController was never
				// built, addController receives null.
				addController(_ringAchievedController);
				return true;
			}

			if (( e is ShowRingAchievedAnimationPopupEvent )) {
				// Forwards the popup event down to the ring-achieved controller.
				_ringAchievedController.dispatchDivingEvent(e);
				return true;
			}

			return base.handleEvent(e);
		}

		/// <summary>
		/// Sets up the shared "POPUP" sound scope and places its view in the root scene; onDispose
		/// removes that view and disposes the scope.
		/// </summary>
		public virtual void onCommonResourcesLoaded()
		{
			_soundController.initializeGenericSoundScope("POPUP");
			_rootScene.AddChild((AbstractNode)_soundController.getGenericSound("POPUP").view);
		}

		/// <summary>
		/// Copies the remote assets URL from the project config into the content manager resolver.
		/// It is not called in this class, so callers decide when the config is ready.
		/// </summary>
		public virtual void updateRemoteAssetsUrl()
		{
			_contentManagerResolver.setupRemoteAssetsUrl(_projectConfig.getRemoteAssetsUrl());
		}

		/// <summary>
		/// Reverses onStart. Each removal uses the same target, method name and id as the matching
		/// addListener call. The onServerReconectPopup listener is not removed here; login adds it,
		/// and checkLoginResult or the handler itself removes it.
		/// </summary>
		public override void onStop()
		{
			_canvas.RemoveChild((AbstractNode)_rootScene, default(ComponentRemoveMode));
			_eventDispatcher.removeListener("SERVER_RECCONECT_ERROR_OCCURED", ((Function)(new Closure(this, "unhandledServerErrorOccured", 680280105))));
			_eventDispatcher.removeListener("COMMON_UNHANDLED_ERROR_OCCURED", ((Function)(new Closure(this, "unhandledGameErrorOccured", 2031535384))));
			_eventDispatcher.removeListener("LONG_ACTION_STARTED", ((Function)(new Closure(this, "onLongActionStart", 698507857))));
			_eventDispatcher.removeListener("LONG_ACTION_ENDED", ((Function)(new Closure(this, "onLongActionEnd", 1739016202))));
			_eventDispatcher.removeListener("UPDATE_CLIENT_INITIALIZED", ((Function)(new Closure(this, "onUpdateClient", 872599795))));
			_eventDispatcher.removeListener("FAST_PURCHASE_POPUP_SHOWED", ((Function)(new Closure(this, "onFastPurchaseShowed", 140754424))));
			_eventDispatcher.removeListener("FAST_PURCHASE_POPUP_HIDDEN", ((Function)(new Closure(this, "onFastPurchaseHidden", 780768966))));
			_eventDispatcher.removeListener("NETWORK_ERROR", ((Function)(new Closure(this, "onNetworkError", 299638777))));
			_eventDispatcher.removeListener("MAINTENANCE_RECEIVED", ((Function)(new Closure(this, "onMaintenance", 114351924))));
			_eventDispatcher.removeListener("TELRANIA_SERVICE_ERROR", ((Function)(new Closure(this, "onTelraniaError", 997792874))));
			// Game center is disconnected on stop rather than on dispose.
			_gameCenter.disconnect();
		}

		/// <summary>
		/// Tears down in a fixed order: event stream user, root scene, view context, popup sound,
		/// then the one-reward service last.
		/// </summary>
		public override void onDispose()
		{
			_eventStreamUserInitializer.Dispose();
			((GameComponent)_rootScene).Dispose();
			viewContext.Dispose();
			// The popup sound view is removed only if a presenter exists, so a dispose after
			// failed sound setup does not dereference null.
			GenericSoundsPresenter soundPresenter = _soundController.getGenericSound("POPUP");
			if (( soundPresenter != null )) {
				_rootScene.RemoveChild((AbstractNode)soundPresenter.view, (ComponentRemoveMode)(1));
				_soundController.disposeGenericSoundScope("POPUP");
			}

			disposeOneRewardServiceBeforeMessaging();
		}

		/// <summary>
		/// Resolves the service again from the component context and casts it to IDisposable. The
		/// cast throws if the resolved service does not implement IDisposable.
		/// </summary>
		public virtual void disposeOneRewardServiceBeforeMessaging()
		{
			IDisposable oneRewardService = (IDisposable)_componentContext.Resolve<IOneRewardService>();
			oneRewardService.Dispose();
		}

		/// <summary>
		/// Shows the generic background with this controller's stop token, so it is cancelled when
		/// the controller stops.
		/// </summary>
		public virtual Task<Unit> initGenericBackground()
		{
			return _genericBackgroundService.showGenericBackground(get_stopToken());
		}

		public virtual void ping()
		{
			_pingController.ping();
		}

		/// <summary>
		/// Stores the token locally before sending it to the server. The server update is not
		/// awaited, so a failed send does not affect the caller.
		/// </summary>
		public virtual void onNotificationTokenUpdated(string notificationToken)
		{
			_appDataProvider.notificationToken = notificationToken;
			// deviceType is read by field name from the platform provider and turned into a
			// string, the same way setupStaticPlatformSpecificParams reads it.
			_serviceCommunicator.updateDeviceTokenAsync(_userDataProvider.userId, notificationToken, Runtime.toString(Runtime.getField((object)_platformDataProvider, "deviceType", 915603056, true)), get_stopToken());
		}

		/// <summary>
		/// Tracks that the preloader was reached, then builds a PreloaderController on _rootScene.
		/// The returned task comes from a new completion source that is handed to the continuation
		/// and to the error closure.
		/// </summary>
		public virtual Task<Unit> startPreloader()
		{
			RootController self = this;
			TaskCompletionSource<Unit> preloaderShowingCompletion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_startPreloader_546__Fun(preloaderShowingCompletion)));
			Function createPreloaderController = ((Function)(new  RootController_startPreloader_366__Fun(onError)));
			try {
				_analyticsTracker.trackEvent("Preloader_Reached", null, default(Null<int>));
				// Uses CancellationToken.NONE, so building the preloader is not cut short by this
				// controller's stop token.
				Task<PreloaderController> awaiter = _controllerFactory.createEx<PreloaderController>(typeof(PreloaderController), null).withCanvas(_rootScene).buildAsync(CancellationToken.NONE).getAwaiter();
				AsyncCallStack.csWrap<PreloaderController>(awaiter).continueWith<object>(((Function)(new  RootController_startPreloader_33__Fun(self, createPreloaderController, preloaderShowingCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_startPreloader_39__Fun(createPreloaderController)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				createPreloaderController.__hx_invoke1_o((double)(0.0), ex);
			}
			// Returned before the build finishes; callers await this completion, not the build
			// task.
			return preloaderShowingCompletion.task;
		}

		/// <summary>
		/// Sets the ceiling the preloader bar may fill to; does nothing when no preloader exists.
		/// </summary>
		public virtual void setPreloaderProgressLimit(double max)
		{
			if (( _preloaderController != null )) {
				_preloaderController.progressLimit = max;
			}
		}

		/// <summary>
		/// Maps login progress into the 0.6–0.8 band. Example: progress 0.25 gives 0.6 + 0.2 × 0.25
		/// = 0.65, and 0.8 gives 0.76.
		/// </summary>
		public virtual void setPreloaderLoginProgress(double progress)
		{
			setPreloaderProgressLimit((RootController.MAIN_RESOURCES_PROGRESS_LIMIT + (RootController.LOGIN_FLOW_PROGRESS_LIMIT * progress)));
		}

		/// <summary>
		/// Maps game setup progress into the 0.8–1.0 band. Example: progress 0.1 gives 0.6 + 0.2 +
		/// 0.2 × 0.1 = 0.82, and 0.5 gives 0.9.
		/// </summary>
		public virtual void setPreloaderGameSetupProgress(double progress)
		{
			setPreloaderProgressLimit(((RootController.MAIN_RESOURCES_PROGRESS_LIMIT + RootController.LOGIN_FLOW_PROGRESS_LIMIT) + (RootController.GAME_SETUP_PROGRESS_LIMIT * progress)));
		}

		public virtual void saveLastPlayedTableId(double tableId)
		{
			_tableSelectionStrategy.saveLastPlayedTable(tableId);
		}

		/// <summary>
		/// Loads the project config, passing showConfigSelectPopup as a callback the config loader
		/// may use to let the user choose a config. The returned task belongs to this method's own
		/// completion source.
		/// </summary>
		public virtual Task<Unit> loadClientConfig()
		{
			RootController self = this;
			TaskCompletionSource<Unit> loadingConfigCompletion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_loadClientConfig_546__Fun(loadingConfigCompletion)));
			Function createPreloader = ((Function)(new  RootController_loadClientConfig_366__Fun(onError)));
			try {
				// The closure binds showConfigSelectPopup by name and id on this instance.
				Task<Unit> awaiter = _projectConfig.loadConfig(((Function)(new Closure(this, "showConfigSelectPopup", 1930207281)))).getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_loadClientConfig_33__Fun(self, createPreloader, loadingConfigCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_loadClientConfig_39__Fun(createPreloader)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				createPreloader.__hx_invoke1_o((double)(0.0), ex);
			}
			return loadingConfigCompletion.task;
		}

		/// <summary>
		/// Adds the one-reward feature id to the segmentation request only when the provider has
		/// one defined; otherwise segmentation is unchanged.
		/// </summary>
		public virtual void setupConfigurableFeatures()
		{
			if (_oneReawardFeatureIdProvider.isFeatureIdDefined()) {
				_segmentationService.addFeatureId(_oneReawardFeatureIdProvider.getFeatureId());
			}
		}

		/// <summary>
		/// Starts event streaming config initialization after moving the bar to 0.62 (0.6 + 0.2 ×
		/// 0.1).
		/// </summary>
		public virtual Task<Unit> loadConfigs()
		{
			RootController self = this;
			TaskCompletionSource<Unit> loadingConfigsCompletion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_loadConfigs_546__Fun(loadingConfigsCompletion)));
			Function createPreloader = ((Function)(new  RootController_loadConfigs_366__Fun(onError)));
			try {
				setPreloaderLoginProgress(0.1);
				Task<Unit> awaiter = _configEventStreaming.init().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_loadConfigs_33__Fun(self, createPreloader, loadingConfigsCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_loadConfigs_39__Fun_0(createPreloader)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				createPreloader.__hx_invoke1_o((double)(0.0), ex);
			}
			return loadingConfigsCompletion.task;
		}

		/// <summary>
		/// Sends each collected loading event as a tracking event whose only parameter is its
		/// client timestamp; the list itself is not cleared here, so calling this twice sends the
		/// events twice.
		/// </summary>
		public virtual void sendCollectedEventStreamEvents()
		{
			int index = 0;
			Array<object> events = loadingEvents;
			while (( index < events.length )) {
				LoadingStreamEvent loadingEvent = ((LoadingStreamEvent)(events[index]));
				 ++ index;
				StringMap<object> eventParams = new StringMap<object>();
				// The field name clientTimeStamap is read as it stands and sent under the key
				// "client_timestamp".
				eventParams.@set("client_timestamp", loadingEvent.clientTimeStamap);
				_analyticsTracker.trackEvent(loadingEvent.eventType, eventParams, default(Null<int>));
			}
		}

		/// <summary>
		/// Shows the config selection popup and returns the config it yields. The preloader task is
		/// completed first, so anything awaiting preloaderShown can continue while the popup is
		/// open.
		/// </summary>
		public virtual Task<ConfigDto> showConfigSelectPopup(ConfigDto config)
		{
			RootController self = this;
			TaskCompletionSource<ConfigDto> selectionCompletion = new TaskCompletionSource<ConfigDto>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_showConfigSelectPopup_546__Fun(selectionCompletion)));
			Function createController = ((Function)(new  RootController_showConfigSelectPopup_366__Fun(onError)));
			try {
				// trySetResult is used because showLobby may also complete this source.
				_preloaderShownTCS.trySetResult(Unit.NOTHING);
				ConfigSelectPopupController controller = _controllerFactory.createEx<ConfigSelectPopupController>(typeof(ConfigSelectPopupController), null).withContext(viewContext).build();
				controller.setup(config);
				addController((ControllerBase)controller);
				Task<ConfigDto> awaiter = controller.get_result().getAwaiter();
				AsyncCallStack.csWrap<ConfigDto>(awaiter).continueWith<object>(((Function)(new  RootController_showConfigSelectPopup_33__Fun(controller, self, createController, selectionCompletion)) ), null, null).continueWith<object>(((Function)(new  RootController_showConfigSelectPopup_39__Fun(createController)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				createController.__hx_invoke1_o((double)(0.0), ex);
			}
			return selectionCompletion.task;
		}

		/// <summary>
		/// Fire-and-forget wrapper around startLogin. Synchronous failures go to
		/// handleErrorOnInit3, and the login outcome goes through handleErrorOnInit1, which wraps
		/// both handlers.
		/// </summary>
		public virtual void tryStartLogin()
		{
			Function handleErrorOnInit;
			if (( RootController_tryStartLogin_535__Fun.__hx_current != null)) {
				handleErrorOnInit =  RootController_tryStartLogin_535__Fun.__hx_current;
			} else {
				handleErrorOnInit = RootController_tryStartLogin_535__Fun.__hx_current = new RootController_tryStartLogin_535__Fun();
			}
			Function handleErrorOnInit3 = ((Function)(new  RootController_tryStartLogin_366__Fun_0(handleErrorOnInit)));
			try {
				Function handleErrorOnInit1 = ((Function)(new  RootController_tryStartLogin_366__Fun(handleErrorOnInit3, handleErrorOnInit)));
				try {
					Task<Unit> awaiter = startLogin().getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_tryStartLogin_33__Fun(handleErrorOnInit1)) ), null, null).continueWith<object>(((Function)(new  RootController_tryStartLogin_39__Fun(handleErrorOnInit1)) ), null, null);
				}
				catch (System.Exception caught) {
					Exceptions.exception = caught;
					object thrown = caught;
					if (( thrown is HaxeException )) {
						thrown = ((HaxeException)(caught)).obj;
					}
					object ex = thrown;
					handleErrorOnInit1.__hx_invoke1_o((double)(0.0), ex);
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				handleErrorOnInit3.__hx_invoke1_o((double)(0.0), ex1);
			}
		}

		/// <summary>
		/// Entry to login. With an age gate configured, the popup is shown first and the rest runs
		/// in its continuation. Otherwise posting tracking data and logging in run concurrently,
		/// and the returned task waits on both through whenAllResult.
		/// </summary>
		public virtual Task<Unit> startLogin()
		{
			RootController self = this;
			TaskCompletionSource<Unit> startLoginCompletion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_startLogin_546__Fun(startLoginCompletion)));
			Function onErrorAll = ((Function)(new  RootController_startLogin_366__Fun(onError)));
			try {
				// Bar moves to 0.65 (0.6 + 0.2 × 0.25) as login begins.
				setPreloaderLoginProgress(0.25);
				if (_projectConfig.showAgeGate()) {
					Task<Unit> awaiter = showAgeGatePopup().getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_startLogin_33__Fun_0(self, onErrorAll, startLoginCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_startLogin_39__Fun_1(onErrorAll)) ), null, null);
				} else {
					// Both tasks start here, before whenAllResult, so they run concurrently rather
					// than one after the other.
					Task<Unit> postTrackingDataTask = callPostTrackingData();
					Task<Unit> loginTask = login();
					Array<object> tasks = new Array<object>(new object[]{postTrackingDataTask, loginTask});
					Task<Array<object>> awaiter1 = Task<object>.whenAllResult<Unit>(tasks, null, null).getAwaiter();
					AsyncCallStack.csWrap<Array<object>>(awaiter1).continueWith<object>(((Function)(new  RootController_startLogin_33__Fun(onErrorAll, startLoginCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_startLogin_39__Fun(onErrorAll)) ), null, null);
				}
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onErrorAll.__hx_invoke1_o((double)(0.0), ex);
			}
			return startLoginCompletion.task;
		}

		/// <summary>
		/// Tracks the launch event, then posts client tracking data with a service resolved fresh
		/// from the context on every call, under the stop token.
		/// </summary>
		public virtual Task<Unit> callPostTrackingData()
		{
			RootController self = this;
			TaskCompletionSource<Unit> postTrackingDataCompletion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_callPostTrackingData_546__Fun(postTrackingDataCompletion)));
			Function onErrorAll = ((Function)(new  RootController_callPostTrackingData_366__Fun(onError)));
			try {
				_analyticsTracker.trackEvent("CALL_POST_TRACKING_DATA_ON_LAUNCH", null, default(Null<int>));
				ClientTrackingDataService service = _componentContext.Resolve<ClientTrackingDataService>();
				Task<bool> awaiter = service.postTrackingData(get_stopToken()).getAwaiter();
				AsyncCallStack.csWrap<bool>(awaiter).continueWith<object>(((Function)(new  RootController_callPostTrackingData_33__Fun(self, onErrorAll, postTrackingDataCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_callPostTrackingData_39__Fun(onErrorAll)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onErrorAll.__hx_invoke1_o((double)(0.0), ex);
			}
			return postTrackingDataCompletion.task;
		}

		/// <summary>
		/// Copies device type, device and OS from the platform provider into app data
		/// synchronously; each value is read by field name and converted to a string.
		/// </summary>
		public virtual void setupStaticPlatformSpecificParams()
		{
			_appDataProvider.deviceType = Runtime.toString(Runtime.getField((object)_platformDataProvider, "deviceType", 915603056, true));
			_appDataProvider.device = Runtime.toString(Runtime.getField((object)_platformDataProvider, "device", 1903680662, true));
			_appDataProvider.os = Runtime.toString(Runtime.getField((object)_platformDataProvider, "os", 24868, true));
		}

		/// <summary>
		/// Async counterpart that awaits the platform provider's own setupPlatformData; its result
		/// goes through this method's completion source.
		/// </summary>
		public virtual Task<Unit> setupPlatformSpecificParams()
		{
			RootController self = this;
			TaskCompletionSource<Unit> setupPlatformCompletion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_setupPlatformSpecificParams_546__Fun(setupPlatformCompletion)));
			Function onErrorAll = ((Function)(new  RootController_setupPlatformSpecificParams_366__Fun(onError)));
			try {
				Task<Unit> awaiter = _platformDataProvider.setupPlatformData().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_setupPlatformSpecificParams_33__Fun(self, onErrorAll, setupPlatformCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_setupPlatformSpecificParams_39__Fun(onErrorAll)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onErrorAll.__hx_invoke1_o((double)(0.0), ex);
			}
			return setupPlatformCompletion.task;
		}

		/// <summary>
		/// Tracks START_LOGIN, listens for reconnect errors during login, then fetches redirector
		/// params under the stop token; the params result is handed to the continuation.
		/// </summary>
		public virtual Task<Unit> login()
		{
			RootController self = this;
			TaskCompletionSource<Unit> loginCompletion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_login_546__Fun(loginCompletion)));
			Function onErrorAll = ((Function)(new  RootController_login_366__Fun(onError)));
			try {
				_analyticsTracker.trackEvent("START_LOGIN", null, default(Null<int>));
				// This listener lives only for the login attempt: checkLoginResult removes it, and
				// so does onServerReconectPopup on first use.
				_eventDispatcher.addListener("SERVER_RECCONECT_ERROR_OCCURED", ((Function)(new Closure(this, "onServerReconectPopup", 160033475))));
				Task<CommunicatorResult> awaiter = _redirectorService.getParams(get_stopToken()).getAwaiter();
				AsyncCallStack.csWrap<CommunicatorResult>(awaiter).continueWith<object>(((Function)(new  RootController_login_33__Fun(self, onErrorAll, loginCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_login_39__Fun_5(onErrorAll)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onErrorAll.__hx_invoke1_o((double)(0.0), ex);
			}
			return loginCompletion.task;
		}

		/// <summary>
		/// Branches on the login result. SUCCESS runs post-login setup and the client version
		/// check. CANCELED completes at once. Any other type tracks LOGIN_ERROR and shows the
		/// reconnect popup with default text.
		/// </summary>
		public virtual Task<Unit> checkLoginResult(LoginResult loginResult)
		{
			RootController self = this;
			TaskCompletionSource<Unit> updateCheckCompletion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_checkLoginResult_546__Fun(updateCheckCompletion)));
			Function onErrorAll = ((Function)(new  RootController_checkLoginResult_366__Fun_0(onError)));
			try {
				// Bar moves to 0.76 (0.6 + 0.2 × 0.8) once a login result exists.
				setPreloaderLoginProgress(0.8);
				// Removes the login-time listener whatever the result, so it cannot fire after
				// login.
				_eventDispatcher.removeListener("SERVER_RECCONECT_ERROR_OCCURED", ((Function)(new Closure(this, "onServerReconectPopup", 160033475))));
				// On success, the name popup service, advertisements and LOGIN_COMPLETED run
				// before the event stream user is initialized and the version is checked.
				if (( loginResult.type == LoginResultType.SUCCESS )) {
					onInitialLoginSuccess();
					_eventStreamUserInitializer.init();
					_analyticsTracker.trackEvent("LOGIN_SUCCESSFULL", null, default(Null<int>));
					Task<Unit> awaiter = checkClientVersion().getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_checkLoginResult_33__Fun_0(self, onErrorAll, updateCheckCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_checkLoginResult_39__Fun_5(onError)) ), null, null);
				} else if (( loginResult.type == LoginResultType.CANCELED )) {
					try {
						updateCheckCompletion.setResult(default(Unit));
					}
					catch (System.Exception caught) {
						Exceptions.exception = caught;
						object thrown = caught;
						if (( thrown is HaxeException )) {
							thrown = ((HaxeException)(caught)).obj;
						}
						object ex = thrown;
						onError.__hx_invoke1_o(0.0, ex);
					}
				} else {
					// Passing null popup data makes showReconnectPopup fall back to the default
					// network error text.
					_analyticsTracker.trackEvent("LOGIN_ERROR", null, default(Null<int>));
					Task<Unit> awaiter1 = showReconnectPopup(default(SystemPopupData)).getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter1).continueWith<object>(((Function)(new  RootController_checkLoginResult_33__Fun(self, onErrorAll, updateCheckCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_checkLoginResult_39__Fun(onErrorAll)) ), null, null);
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				onErrorAll.__hx_invoke1_o((double)(0.0), ex1);
			}
			return updateCheckCompletion.task;
		}

		/// <summary>
		/// Notifies the name popup service, starts loading ads, then dispatches LOGIN_COMPLETED
		/// with no payload.
		/// </summary>
		public virtual void onInitialLoginSuccess()
		{
			_myNamePopupService.onLogin();
			_advertisementService.loadAdvertisement();
			_eventDispatcher.dispatchEvent("LOGIN_COMPLETED", default(object));
		}

		/// <summary>
		/// Resolves the external resources manager and keeps it in a field before asking it to
		/// load.
		/// </summary>
		public virtual void preloadExternalResources()
		{
			_externalResourcesManager = _componentContext.Resolve<ExternalResourcesManager>();
			_externalResourcesManager.loadExternalResources();
		}

		/// <summary>
		/// Resets cached user statistics, defers the update that needs the push token until that
		/// token is ready, notifies login listeners and sends the rate-us app version.
		/// </summary>
		public virtual void updateUserDataOnLogin()
		{
			RootController self = this;
			_userDataProvider.resetUserStatistic();
			_appboyUserDataProvider.callWhenTokenReady(new RootController_updateUserDataOnLogin_779__Fun(self));
			_loginNotificationService.notifyLogin();
			updateRateUsAppVersion();
		}

		/// <summary>
		/// Resolves the messaging initializer from the bootstrapper's container, not from
		/// _componentContext, and runs it under the stop token; the result reaches the
		/// continuation.
		/// </summary>
		public virtual Task<MessagingInitializationResult> initializeMessaging()
		{
			RootController self = this;
			TaskCompletionSource<MessagingInitializationResult> completion = new TaskCompletionSource<MessagingInitializationResult>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_initializeMessaging_546__Fun(completion)));
			Function handleErrorOnLogin = ((Function)(new  RootController_initializeMessaging_366__Fun(onError)));
			try {
				IContainer container = _game.get_bootstrapper().get_container();
				InitializeMessagingService initializeMessagingService = container.Resolve<InitializeMessagingService>();
				Task<MessagingInitializationResult> awaiter = initializeMessagingService.initialize(get_stopToken()).getAwaiter();
				AsyncCallStack.csWrap<MessagingInitializationResult>(awaiter).continueWith<object>(((Function)(new  RootController_initializeMessaging_33__Fun(self, handleErrorOnLogin, completion)) ), null, null).continueWith<object>(((Function)(new  RootController_initializeMessaging_39__Fun(handleErrorOnLogin)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleErrorOnLogin.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Order matters: the initialization state is marked first, then the social service starts,
		/// then the league service gets messaging.
		/// </summary>
		public virtual void onMessagingInitialized()
		{
			MessagingServiceInitializationState initializationState = _componentContext.Resolve<MessagingServiceInitializationState>();
			initializationState.notifyInitialized();
			SocialService socialService = _componentContext.Resolve<SocialService>();
			socialService.start();
			_leagueService.setupMessaging(_componentContext);
		}

		/// <summary>
		/// Tracks LOGIN_ERROR and unsubscribes itself, so it reacts at most once per login attempt.
		/// </summary>
		public virtual void onServerReconectPopup(object data)
		{
			_analyticsTracker.trackEvent("LOGIN_ERROR", null, default(Null<int>));
			_eventDispatcher.removeListener("SERVER_RECCONECT_ERROR_OCCURED", ((Function)(new Closure(this, "onServerReconectPopup", 160033475))));
		}

		/// <summary>
		/// Each call issues a new lobby request under the stop token; nothing is cached here.
		/// </summary>
		public virtual Task<ObsoleteCommunicatorResult> getLobbyInfo()
		{
			return _lobbyModelService.getLobby(get_stopToken());
		}

		public virtual void startLobby()
		{
			loadLobby(false);
		}

		public virtual void backToLobby()
		{
			loadLobby(true);
		}

		/// <summary>
		/// Shared lobby entry. startLobby passes false and backToLobby passes true. It pings,
		/// starts league data and league-end bonus requests without awaiting them, and awaits only
		/// the feature availability refresh before the continuation gets the reloaded flag.
		/// </summary>
		public virtual void loadLobby(bool reloaded)
		{
			RootController self = this;
			Function onError;
			if (( RootController_loadLobby_535__Fun.__hx_current != null)) {
				onError =  RootController_loadLobby_535__Fun.__hx_current;
			} else {
				onError = RootController_loadLobby_535__Fun.__hx_current = new RootController_loadLobby_535__Fun();
			}
			Function handleErrorOnLobbyLoading = ((Function)(new  RootController_loadLobby_366__Fun(onError)));
			try {
				ping();
				// The returned league tasks are discarded, so the lobby does not wait for them and
				// their failures do not reach the handlers here.
				_leagueService.updateLeagueData(get_stopToken());
				_leagueService.getLeagueEndBonuses(get_stopToken());
				Task<Unit> awaiter = requestAvailableFeatures().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_loadLobby_33__Fun(reloaded, self, handleErrorOnLobbyLoading)) ), null, null).continueWith<object>(((Function)(new  RootController_loadLobby_39__Fun_1(handleErrorOnLobbyLoading)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleErrorOnLobbyLoading.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Resets the megabonus daily streak availability, then ensures user statistics exist
		/// before the continuation runs.
		/// </summary>
		public virtual void updatePGPInfo()
		{
			RootController self = this;
			Function onError;
			if (( RootController_updatePGPInfo_535__Fun.__hx_current != null)) {
				onError =  RootController_updatePGPInfo_535__Fun.__hx_current;
			} else {
				onError = RootController_updatePGPInfo_535__Fun.__hx_current = new RootController_updatePGPInfo_535__Fun();
			}
			Function onFail = ((Function)(new  RootController_updatePGPInfo_366__Fun(onError)));
			try {
				_megaBonusService.resetDailyStreakAvailability();
				Task<Unit> awaiter = updateUserStatistic().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_updatePGPInfo_33__Fun(self, onFail)) ), null, null).continueWith<object>(((Function)(new  RootController_updatePGPInfo_39__Fun_1(onFail)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onFail.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Fetches statistics only when none are cached. Example: with userStatistics already set,
		/// the task completes at once without a server call; forceUpdateUserStatistic always
		/// fetches.
		/// </summary>
		public virtual Task<Unit> updateUserStatistic()
		{
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_updateUserStatistic_546__Fun(completion)));
			Function handleError = ((Function)(new  RootController_updateUserStatistic_366__Fun(onError)));
			try {
				if (( _userDataProvider.userStatistics == null )) {
					Task<Unit> awaiter = forceUpdateUserStatistic().getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_updateUserStatistic_33__Fun(handleError, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_updateUserStatistic_39__Fun(handleError)) ), null, null);
				} else {
					try {
						completion.setResult(default(Unit));
					}
					catch (System.Exception caught) {
						Exceptions.exception = caught;
						object thrown = caught;
						if (( thrown is HaxeException )) {
							thrown = ((HaxeException)(caught)).obj;
						}
						object ex = thrown;
						onError.__hx_invoke1_o(0.0, ex);
					}
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				handleError.__hx_invoke1_o((double)(0.0), ex1);
			}
			return completion.task;
		}

		/// <summary>
		/// Always requests fresh statistics under the stop token; used after purchases, where
		/// cached values are stale.
		/// </summary>
		public virtual Task<Unit> forceUpdateUserStatistic()
		{
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_forceUpdateUserStatistic_546__Fun(completion)));
			Function handleError = ((Function)(new  RootController_forceUpdateUserStatistic_366__Fun(onError)));
			try {
				Task<Unit> awaiter = _updatePlayerStatisticsService.updateUserStatistic(get_stopToken()).getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_forceUpdateUserStatistic_33__Fun(handleError, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_forceUpdateUserStatistic_39__Fun(handleError)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleError.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Loads the friends list only when the social center is enabled; otherwise it completes at
		/// once.
		/// </summary>
		public virtual Task<Unit> updateSocialInfo(Null<bool> giftsRequired)
		{
			// A missing value counts as false. Example: Null<bool> without a value gives false,
			// and with value true gives true.
			bool requireGifts = giftsRequired.hasValue && giftsRequired.value;
			RootController self = this;
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_updateSocialInfo_546__Fun(completion)));
			Function onFailure = ((Function)(new  RootController_updateSocialInfo_366__Fun(onError)));
			try {
				if (_socialCenterFeatureStateModel.get_isSocialCenterEnabled()) {
					Task<CommunicatorResult> awaiter = _socialServiceCommunicator.getFriends(get_stopToken()).getAwaiter();
					AsyncCallStack.csWrap<CommunicatorResult>(awaiter).continueWith<object>(((Function)(new  RootController_updateSocialInfo_33__Fun(self, requireGifts, onFailure, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_updateSocialInfo_39__Fun_4(onFailure)) ), null, null);
				} else {
					try {
						completion.setResult(default(Unit));
					}
					catch (System.Exception caught) {
						Exceptions.exception = caught;
						object thrown = caught;
						if (( thrown is HaxeException )) {
							thrown = ((HaxeException)(caught)).obj;
						}
						object ex = thrown;
						onError.__hx_invoke1_o(0.0, ex);
					}
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				onFailure.__hx_invoke1_o((double)(0.0), ex1);
			}
			return completion.task;
		}

		public virtual Task<Unit> requestAvailableFeatures()
		{
			return _segmentationService.updateAvailableFeatures(get_stopToken());
		}

		/// <summary>
		/// Starts or shuts down the megabonus service depending on segmentation, unless this
		/// controller is no longer active.
		/// </summary>
		public virtual Task<Unit> onFeaturesAvailabilityReady()
		{
			RootController self = this;
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_onFeaturesAvailabilityReady_546__Fun(completion)));
			Function onErrorAll = ((Function)(new  RootController_onFeaturesAvailabilityReady_366__Fun(onError)));
			try {
				// After the controller stopped, the megabonus service is left untouched and the
				// task completes.
				if ((!(get_isActive()))) {
					completion.setResult(default(Unit));
				} else if (_segmentationService.isFeatureAvailable(15014)) {
					Task<Unit> awaiter = _megaBonusService.start(get_stopToken()).getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_onFeaturesAvailabilityReady_33__Fun(self, onErrorAll, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_onFeaturesAvailabilityReady_39__Fun(onErrorAll)) ), null, null);
				} else {
					_megaBonusService.shutDown();
					try {
						completion.setResult(default(Unit));
					}
					catch (System.Exception caught) {
						Exceptions.exception = caught;
						object thrown = caught;
						if (( thrown is HaxeException )) {
							thrown = ((HaxeException)(caught)).obj;
						}
						object ex = thrown;
						onError.__hx_invoke1_o(0.0, ex);
					}
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				onErrorAll.__hx_invoke1_o((double)(0.0), ex1);
			}
			return completion.task;
		}

		/// <summary>
		/// Removes the preloader controller and clears the field, so repeat calls and later
		/// progress updates do nothing.
		/// </summary>
		public virtual void hidePreloader()
		{
			if (( _preloaderController != null )) {
				removeController(_preloaderController);
				_preloaderController = null;
			}
		}

		/// <summary>
		/// Shows a ContinueGameController for the given game id in the overlay; the controller's
		/// result is handed to the continuation together with the controller.
		/// </summary>
		public virtual Task<ContinueGameResult> continueGameRequest(string gameId)
		{
			RootController self = this;
			TaskCompletionSource<ContinueGameResult> completion = new TaskCompletionSource<ContinueGameResult>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_continueGameRequest_546__Fun(completion)));
			Function handleErrorOnLogin = ((Function)(new  RootController_continueGameRequest_366__Fun(onError)));
			try {
				ContinueGameController controller = _controllerFactory.createEx<ContinueGameController>(typeof(ContinueGameController), null).withContext(viewContext).build();
				controller.set_gameId(gameId);
				addController((ControllerBase)controller);
				Task<ContinueGameResult> awaiter = controller.get_result().getAwaiter();
				AsyncCallStack.csWrap<ContinueGameResult>(awaiter).continueWith<object>(((Function)(new  RootController_continueGameRequest_33__Fun(controller, self, handleErrorOnLogin, completion)) ), null, null).continueWith<object>(((Function)(new  RootController_continueGameRequest_39__Fun(handleErrorOnLogin)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleErrorOnLogin.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Moves the bar to 0.82 and runs the continue-game request.
		/// </summary>
		public virtual void continueGame(string gameId)
		{
			RootController self = this;
			Function onError;
			if (( RootController_continueGame_535__Fun.__hx_current != null)) {
				onError =  RootController_continueGame_535__Fun.__hx_current;
			} else {
				onError = RootController_continueGame_535__Fun.__hx_current = new RootController_continueGame_535__Fun();
			}
			Function handleErrorOnLogin = ((Function)(new  RootController_continueGame_366__Fun(onError)));
			try {
				setPreloaderGameSetupProgress(0.1);
				Task<ContinueGameResult> awaiter = continueGameRequest(gameId).getAwaiter();
				AsyncCallStack.csWrap<ContinueGameResult>(awaiter).continueWith<object>(((Function)(new  RootController_continueGame_33__Fun(self, handleErrorOnLogin)) ), null, null).continueWith<object>(((Function)(new  RootController_continueGame_39__Fun_3(handleErrorOnLogin)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleErrorOnLogin.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Leaves the current table before starting the game; the game id is carried into the
		/// continuation.
		/// </summary>
		public virtual void startGame(string gameId)
		{
			RootController self = this;
			Function onError;
			if (( RootController_startGame_535__Fun.__hx_current != null)) {
				onError =  RootController_startGame_535__Fun.__hx_current;
			} else {
				onError = RootController_startGame_535__Fun.__hx_current = new RootController_startGame_535__Fun();
			}
			Function handleErrorOnLogin = ((Function)(new  RootController_startGame_366__Fun(onError)));
			try {
				PFLog.d(Runtime.concat("Start game: gameId = ", gameId), default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startGame", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{1021.0}));
				Task<Unit> awaiter = leaveCurrentTable().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_startGame_33__Fun(gameId, self, handleErrorOnLogin)) ), null, null).continueWith<object>(((Function)(new  RootController_startGame_39__Fun_4(handleErrorOnLogin)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleErrorOnLogin.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Leaves the table only when the auth data has a game id and its game type is 4. Otherwise
		/// it completes at once. Example: GameId "" or null skips the leave controller.
		/// </summary>
		public virtual Task<Unit> leaveCurrentTable()
		{
			RootController self = this;
			TaskCompletionSource<Unit> leaveGameCompletion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_leaveCurrentTable_546__Fun(leaveGameCompletion)));
			Function onFail = ((Function)(new  RootController_leaveCurrentTable_366__Fun(onError)));
			try {
				string gameId = _userDataProvider.get_userData().getAuthData().GameId;
				int tableType = _userDataProvider.get_userData().getAuthData().GameType;
				// Both the null check and the empty-string check are needed, since either means
				// there is no table to leave.
				if ((((!(string.Equals(gameId, default(string))) && (!(string.Equals(gameId, "")))) && (tableType == 4)))) {
					LeaveGameController controller = _controllerFactory.createEx<LeaveGameController>(typeof(LeaveGameController), null).withContext(viewContext).build();
					controller.set_gameId(gameId);
					addController((ControllerBase)controller);
					Task<Unit> awaiter = controller.get_result().getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_leaveCurrentTable_33__Fun(controller, self, onFail, leaveGameCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_leaveCurrentTable_39__Fun(onFail)) ), null, null);
				} else {
					try {
						leaveGameCompletion.setResult(default(Unit));
					}
					catch (System.Exception caught) {
						Exceptions.exception = caught;
						object thrown = caught;
						if (( thrown is HaxeException )) {
							thrown = ((HaxeException)(caught)).obj;
						}
						object ex = thrown;
						onError.__hx_invoke1_o(0.0, ex);
					}
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				onFail.__hx_invoke1_o((double)(0.0), ex1);
			}
			return leaveGameCompletion.task;
		}

		/// <summary>
		/// Builds a JoinGameController asynchronously without a view context; the numeric game id
		/// is passed to the continuation.
		/// </summary>
		public virtual Task<JoinGameResult> joinGameRequest(double gameId)
		{
			RootController self = this;
			TaskCompletionSource<JoinGameResult> completion = new TaskCompletionSource<JoinGameResult>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_joinGameRequest_546__Fun(completion)));
			Function handleErrorOnLogin = ((Function)(new  RootController_joinGameRequest_366__Fun(onError)));
			try {
				PFLog.d(Runtime.concat("Join game: gameId = ", Runtime.toString(gameId)), default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"joinGameRequest", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{1064.0}));
				Task<JoinGameController> awaiter = _controllerFactory.createEx<JoinGameController>(typeof(JoinGameController), null).buildAsync(CancellationToken.NONE).getAwaiter();
				AsyncCallStack.csWrap<JoinGameController>(awaiter).continueWith<object>(((Function)(new  RootController_joinGameRequest_33__Fun(gameId, self, handleErrorOnLogin, completion)) ), null, null).continueWith<object>(((Function)(new  RootController_joinGameRequest_39__Fun_0(handleErrorOnLogin)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleErrorOnLogin.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Pings before joining; the lobby controller passed in goes to the continuation with the
		/// join result.
		/// </summary>
		public virtual void joinGame(double gameId, BaseLobbyController lobbyController)
		{
			RootController self = this;
			Function onError;
			if (( RootController_joinGame_535__Fun.__hx_current != null)) {
				onError =  RootController_joinGame_535__Fun.__hx_current;
			} else {
				onError = RootController_joinGame_535__Fun.__hx_current = new RootController_joinGame_535__Fun();
			}
			Function handleError = ((Function)(new  RootController_joinGame_366__Fun(onError)));
			try {
				ping();
				Task<JoinGameResult> awaiter = joinGameRequest(gameId).getAwaiter();
				AsyncCallStack.csWrap<JoinGameResult>(awaiter).continueWith<object>(((Function)(new  RootController_joinGame_33__Fun(lobbyController, self, handleError)) ), null, null).continueWith<object>(((Function)(new  RootController_joinGame_39__Fun(handleError)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleError.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Sends the player straight to a table after login. Mandatory data is refreshed first, and
		/// the caller label "directToTable" goes to the continuation.
		/// </summary>
		public virtual void directToTable()
		{
			RootController self = this;
			Function onError;
			if (( RootController_directToTable_535__Fun.__hx_current != null)) {
				onError =  RootController_directToTable_535__Fun.__hx_current;
			} else {
				onError = RootController_directToTable_535__Fun.__hx_current = new RootController_directToTable_535__Fun();
			}
			Function showGameTableCatch = ((Function)(new  RootController_directToTable_366__Fun(onError)));
			try {
				string caller = "directToTable";
				Task<Unit> awaiter = updateMandatoryInfoBeforeGameStartAfterLogin().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_directToTable_33__Fun(caller, self, showGameTableCatch)) ), null, null).continueWith<object>(((Function)(new  RootController_directToTable_39__Fun_4(showGameTableCatch)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				showGameTableCatch.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Looks up the highest affordable table from fresh lobby data; the caller label is kept
		/// for logging in the continuation.
		/// </summary>
		public virtual void openHighestAffordableTable()
		{
			RootController self = this;
			Function onError;
			if (( RootController_openHighestAffordableTable_535__Fun.__hx_current != null)) {
				onError =  RootController_openHighestAffordableTable_535__Fun.__hx_current;
			} else {
				onError = RootController_openHighestAffordableTable_535__Fun.__hx_current = new RootController_openHighestAffordableTable_535__Fun();
			}
			Function onError1 = ((Function)(new  RootController_openHighestAffordableTable_366__Fun(onError)));
			try {
				string caller = "openHighestAffordableTable";
				PFLog.d(Runtime.concat(Runtime.concat("[", caller), "] Calculating highest affordable table."), default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"openHighestAffordableTable", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{1137.0}));
				Task<LobbyTableDTO> awaiter = getHighestAffordableTableForDirectNavigationOnLogin().getAwaiter();
				AsyncCallStack.csWrap<LobbyTableDTO>(awaiter).continueWith<object>(((Function)(new  RootController_openHighestAffordableTable_33__Fun(caller, self, onError1)) ), null, null).continueWith<object>(((Function)(new  RootController_openHighestAffordableTable_39__Fun_4(onError1)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onError1.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Looks up a table for the given minimum buy-in and game mode; the buy-in is also passed
		/// on to the continuation.
		/// </summary>
		public virtual void openTableWithMinBuyInOrBelow(double minBuyIn, string gameMode)
		{
			RootController self = this;
			Function onError;
			if (( RootController_openTableWithMinBuyInOrBelow_535__Fun.__hx_current != null)) {
				onError =  RootController_openTableWithMinBuyInOrBelow_535__Fun.__hx_current;
			} else {
				onError = RootController_openTableWithMinBuyInOrBelow_535__Fun.__hx_current = new RootController_openTableWithMinBuyInOrBelow_535__Fun();
			}
			Function onError1 = ((Function)(new  RootController_openTableWithMinBuyInOrBelow_366__Fun(onError)));
			try {
				string caller = "openTableWithMinBuyInOrBelow";
				PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("[", caller), "] Calculating table with min buyIn ("), Runtime.toString(minBuyIn)), ")."), default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"openTableWithMinBuyInOrBelow", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{1171.0}));
				Task<LobbyTableDTO> awaiter = getTableWithMinBuyIn(minBuyIn, gameMode).getAwaiter();
				AsyncCallStack.csWrap<LobbyTableDTO>(awaiter).continueWith<object>(((Function)(new  RootController_openTableWithMinBuyInOrBelow_33__Fun(minBuyIn, caller, self, onError1)) ), null, null).continueWith<object>(((Function)(new  RootController_openTableWithMinBuyInOrBelow_39__Fun_4(onError1)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onError1.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Fetches the lobby, then leaves choosing the table to the continuation, which gets the
		/// buy-in and game mode.
		/// </summary>
		public virtual Task<LobbyTableDTO> getTableWithMinBuyIn(double minBuyIn, string gameMode)
		{
			RootController self = this;
			TaskCompletionSource<LobbyTableDTO> completion = new TaskCompletionSource<LobbyTableDTO>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_getTableWithMinBuyIn_546__Fun(completion)));
			Function onError1 = ((Function)(new  RootController_getTableWithMinBuyIn_366__Fun(onError)));
			try {
				Task<ObsoleteCommunicatorResult> awaiter = getLobbyInfo().getAwaiter();
				AsyncCallStack.csWrap<ObsoleteCommunicatorResult>(awaiter).continueWith<object>(((Function)(new  RootController_getTableWithMinBuyIn_33__Fun(minBuyIn, gameMode, self, onError1, completion)) ), null, null).continueWith<object>(((Function)(new  RootController_getTableWithMinBuyIn_39__Fun(onError1)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onError1.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Same lobby fetch as getTableWithMinBuyIn; the continuation selects the table.
		/// </summary>
		public virtual Task<LobbyTableDTO> getHighestAffordableTableForDirectNavigationOnLogin()
		{
			RootController self = this;
			TaskCompletionSource<LobbyTableDTO> completion = new TaskCompletionSource<LobbyTableDTO>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_getHighestAffordableTableForDirectNavigationOnLogin_546__Fun(completion)));
			Function onError1 = ((Function)(new  RootController_getHighestAffordableTableForDirectNavigationOnLogin_366__Fun(onError)));
			try {
				Task<ObsoleteCommunicatorResult> awaiter = getLobbyInfo().getAwaiter();
				AsyncCallStack.csWrap<ObsoleteCommunicatorResult>(awaiter).continueWith<object>(((Function)(new  RootController_getHighestAffordableTableForDirectNavigationOnLogin_33__Fun(self, onError1, completion)) ), null, null).continueWith<object>(((Function)(new  RootController_getHighestAffordableTableForDirectNavigationOnLogin_39__Fun(onError1)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onError1.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Moves the bar to 0.9, starts a league data refresh without awaiting it, and awaits user
		/// statistics; cached statistics are not refetched.
		/// </summary>
		public virtual Task<Unit> updateMandatoryInfoBeforeGameStartAfterLogin()
		{
			RootController self = this;
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_updateMandatoryInfoBeforeGameStartAfterLogin_546__Fun(completion)));
			Function onError1 = ((Function)(new  RootController_updateMandatoryInfoBeforeGameStartAfterLogin_366__Fun_0(onError)));
			try {
				setPreloaderGameSetupProgress(0.5);
				_leagueService.updateLeagueData(get_stopToken());
				Task<Unit> awaiter = updateUserStatistic().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_updateMandatoryInfoBeforeGameStartAfterLogin_33__Fun(self, onError1, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_updateMandatoryInfoBeforeGameStartAfterLogin_39__Fun_3(onError)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onError1.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Applies round data directly: the user level comes from the round's level rank, and the
		/// balance is set to the round's total chips.
		/// </summary>
		public virtual void setUserInfoFromPokerRound(PokerRoundInfoDTO roundInfo)
		{
			_userDataProvider.userLevel = roundInfo.PlayerLevelData.LevelRank;
			_balance.setRealBalance(roundInfo.totalChips);
		}

		/// <summary>
		/// Opens the gates first, so the error flow runs with the gates open; all error details and
		/// the lobby controller go to the continuation.
		/// </summary>
		public virtual void proceedRegisterOrJoinTableError(PFCommError errorData, string trackErrorType, BaseLobbyController lobbyController, string errorMessage)
		{
			RootController self = this;
			Function onError;
			if (( RootController_proceedRegisterOrJoinTableError_535__Fun.__hx_current != null)) {
				onError =  RootController_proceedRegisterOrJoinTableError_535__Fun.__hx_current;
			} else {
				onError = RootController_proceedRegisterOrJoinTableError_535__Fun.__hx_current = new RootController_proceedRegisterOrJoinTableError_535__Fun();
			}
			Function showLobbyCall = ((Function)(new  RootController_proceedRegisterOrJoinTableError_366__Fun(onError)));
			try {
				Task<Unit> awaiter = openGates().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_proceedRegisterOrJoinTableError_33__Fun(trackErrorType, lobbyController, errorMessage, errorData, self, showLobbyCall)) ), null, null).continueWith<object>(((Function)(new  RootController_proceedRegisterOrJoinTableError_39__Fun_0(showLobbyCall)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				showLobbyCall.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Completes the preloader task if nothing did, sends retention tracking, sets the purchase
		/// prefix, then builds the lobby controller under the stop token.
		/// </summary>
		public virtual Task<Unit> showLobby(LobbyDTO data, bool reloaded)
		{
			RootController self = this;
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_showLobby_546__Fun(completion)));
			Function onCatch = ((Function)(new  RootController_showLobby_366__Fun(onError)));
			try {
				// Reaching the lobby with preloaderShown still open is reported as
				// "preloader_stuck" before it is forced complete.
				if ((!(_preloaderShownTCS.task.get_isCompleted()))) {
					_analyticsLogReporter.sendReport("preloader_stuck");
					_preloaderShownTCS.trySetResult(Unit.NOTHING);
				}
				// The retention token generation time returned here is also the payload of
				// RETENTIION_DATA_READY.
				int retentionTokenGenerationTime = _analyticsTracker.trackRetention();
				_analyticsTracker.trackSevenDaysRevenue();
				_eventDispatcher.dispatchEvent("RETENTIION_DATA_READY", retentionTokenGenerationTime);
				// The purchase tracker prefix follows the current screen: "Lobby" here and
				// "Gamescene" in showGameTableController.
				_obsoletePurchaseTracker.paymentEventsPrefix = "Lobby";
				Task<BaseLobbyController> awaiter = _controllerFactory.createEx<BaseLobbyController>(typeof(BaseLobbyController), null).withContext(viewContext).withCanvas(_rootScene).buildAsync(get_stopToken()).getAwaiter();
				AsyncCallStack.csWrap<BaseLobbyController>(awaiter).continueWith<object>(((Function)(new  RootController_showLobby_33__Fun(reloaded, data, self, onCatch, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_showLobby_39__Fun_1(onCatch)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onCatch.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Resets the lobby controller's result before awaiting it, so the await waits for a new
		/// result instead of the previous one.
		/// </summary>
		public virtual void resumeLobby(BaseLobbyController lobbyController)
		{
			RootController self = this;
			Function onError;
			if (( RootController_resumeLobby_535__Fun.__hx_current != null)) {
				onError =  RootController_resumeLobby_535__Fun.__hx_current;
			} else {
				onError = RootController_resumeLobby_535__Fun.__hx_current = new RootController_resumeLobby_535__Fun();
			}
			Function onError1 = ((Function)(new  RootController_resumeLobby_366__Fun(onError)));
			try {
				lobbyController.resetResult();
				Task<LobbyResult> awaiter = lobbyController.get_result().getAwaiter();
				AsyncCallStack.csWrap<LobbyResult>(awaiter).continueWith<object>(((Function)(new  RootController_resumeLobby_33__Fun(lobbyController, self, onError1)) ), null, null).continueWith<object>(((Function)(new  RootController_resumeLobby_39__Fun_0(onError1)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onError1.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Fire-and-forget wrapper around connectToFacebook with the same two-level error handling
		/// as tryStartLogin.
		/// </summary>
		public virtual void tryConnectToFacebook()
		{
			Function handleErrorOnInit;
			if (( RootController_tryConnectToFacebook_535__Fun.__hx_current != null)) {
				handleErrorOnInit =  RootController_tryConnectToFacebook_535__Fun.__hx_current;
			} else {
				handleErrorOnInit = RootController_tryConnectToFacebook_535__Fun.__hx_current = new RootController_tryConnectToFacebook_535__Fun();
			}
			Function handleErrorOnLogin = ((Function)(new  RootController_tryConnectToFacebook_366__Fun_0(handleErrorOnInit)));
			try {
				Function flowEnd = ((Function)(new  RootController_tryConnectToFacebook_366__Fun(handleErrorOnLogin, handleErrorOnInit)));
				try {
					Task<Unit> awaiter = connectToFacebook().getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_tryConnectToFacebook_33__Fun(flowEnd)) ), null, null).continueWith<object>(((Function)(new  RootController_tryConnectToFacebook_39__Fun(flowEnd)) ), null, null);
				}
				catch (System.Exception caught) {
					Exceptions.exception = caught;
					object thrown = caught;
					if (( thrown is HaxeException )) {
						thrown = ((HaxeException)(caught)).obj;
					}
					object ex = thrown;
					flowEnd.__hx_invoke1_o((double)(0.0), ex);
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				handleErrorOnLogin.__hx_invoke1_o((double)(0.0), ex1);
			}
		}

		/// <summary>
		/// Builds a LoginController with both the overlay context and the root canvas; its outcome
		/// is passed through this completion.
		/// </summary>
		public virtual Task<Unit> connectToFacebook()
		{
			RootController self = this;
			TaskCompletionSource<Unit> loginCompletion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_connectToFacebook_546__Fun(loginCompletion)));
			Function onAllError = ((Function)(new  RootController_connectToFacebook_366__Fun(onError)));
			try {
				Task<LoginController> awaiter = _controllerFactory.createEx<LoginController>(typeof(LoginController), null).withContext(viewContext).withCanvas(_rootScene).buildAsync(CancellationToken.NONE).getAwaiter();
				AsyncCallStack.csWrap<LoginController>(awaiter).continueWith<object>(((Function)(new  RootController_connectToFacebook_33__Fun(self, onAllError, loginCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_connectToFacebook_39__Fun_3(onAllError)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onAllError.__hx_invoke1_o((double)(0.0), ex);
			}
			return loginCompletion.task;
		}

		/// <summary>
		/// Builds a LogoutController on the root canvas only, without the view context.
		/// </summary>
		public virtual Task<Unit> logout()
		{
			RootController self = this;
			TaskCompletionSource<Unit> logoutCompletion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_logout_546__Fun(logoutCompletion)));
			Function onFail = ((Function)(new  RootController_logout_366__Fun(onError)));
			try {
				Task<LogoutController> awaiter = _controllerFactory.createEx<LogoutController>(typeof(LogoutController), null).withCanvas(_rootScene).buildAsync(CancellationToken.NONE).getAwaiter();
				AsyncCallStack.csWrap<LogoutController>(awaiter).continueWith<object>(((Function)(new  RootController_logout_33__Fun(self, onFail, logoutCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_logout_39__Fun_0(onFail)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onFail.__hx_invoke1_o((double)(0.0), ex);
			}
			return logoutCompletion.task;
		}

		/// <summary>
		/// Fire-and-forget wrapper around logoutAndShowLoginScreen.
		/// </summary>
		public virtual void tryLogoutAndShowScreen()
		{
			Function handleErrorOnInit;
			if (( RootController_tryLogoutAndShowScreen_535__Fun.__hx_current != null)) {
				handleErrorOnInit =  RootController_tryLogoutAndShowScreen_535__Fun.__hx_current;
			} else {
				handleErrorOnInit = RootController_tryLogoutAndShowScreen_535__Fun.__hx_current = new RootController_tryLogoutAndShowScreen_535__Fun();
			}
			Function onLogoutScreenFail = ((Function)(new  RootController_tryLogoutAndShowScreen_366__Fun_0(handleErrorOnInit)));
			try {
				Function flowEnd = ((Function)(new  RootController_tryLogoutAndShowScreen_366__Fun(onLogoutScreenFail, handleErrorOnInit)));
				try {
					Task<Unit> awaiter = logoutAndShowLoginScreen().getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_tryLogoutAndShowScreen_33__Fun(flowEnd)) ), null, null).continueWith<object>(((Function)(new  RootController_tryLogoutAndShowScreen_39__Fun(flowEnd)) ), null, null);
				}
				catch (System.Exception caught) {
					Exceptions.exception = caught;
					object thrown = caught;
					if (( thrown is HaxeException )) {
						thrown = ((HaxeException)(caught)).obj;
					}
					object ex = thrown;
					flowEnd.__hx_invoke1_o((double)(0.0), ex);
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				onLogoutScreenFail.__hx_invoke1_o((double)(0.0), ex1);
			}
		}

		/// <summary>
		/// Logs out first; the continuation runs after the logout controller's work is done.
		/// </summary>
		public virtual Task<Unit> logoutAndShowLoginScreen()
		{
			RootController self = this;
			TaskCompletionSource<Unit> logoutCompletion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_logoutAndShowLoginScreen_546__Fun(logoutCompletion)));
			Function onAllError = ((Function)(new  RootController_logoutAndShowLoginScreen_366__Fun(onError)));
			try {
				Task<Unit> awaiter = logout().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_logoutAndShowLoginScreen_33__Fun(self, onAllError, logoutCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_logoutAndShowLoginScreen_39__Fun_5(onAllError)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onAllError.__hx_invoke1_o((double)(0.0), ex);
			}
			return logoutCompletion.task;
		}

		/// <summary>
		/// Builds a RegisterGameController whose builder is configured with the buy-in values and
		/// game mode, then passes the controller to the continuation.
		/// </summary>
		public virtual Task<RegisterGameResult> registerGame(double minBuyIn, string gameMode, Null<double> selectedBuyIn)
		{
			RootController self = this;
			TaskCompletionSource<RegisterGameResult> completion = new TaskCompletionSource<RegisterGameResult>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_registerGame_546__Fun(completion)));
			Function handleError = ((Function)(new  RootController_registerGame_366__Fun(onError)));
			try {
				PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("Register game: minBuyIn = ", Runtime.toString(minBuyIn)), ", selectedBuyIn = "), Runtime.toString(selectedBuyIn.toDynamic())), "."), default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"registerGame", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{1444.0}));
				// The builder closure captures selectedBuyIn, minBuyIn and gameMode, so these
				// values are fixed when the controller is built.
				Task<RegisterGameController> awaiter = _controllerFactory.createEx<RegisterGameController>(typeof(RegisterGameController), null).@set(new RootController_registerGame_1448__Fun(selectedBuyIn, minBuyIn, gameMode)).withContext(viewContext).buildAsync(CancellationToken.NONE).getAwaiter();
				AsyncCallStack.csWrap<RegisterGameController>(awaiter).continueWith<object>(((Function)(new  RootController_registerGame_33__Fun(self, handleError, completion)) ), null, null).continueWith<object>(((Function)(new  RootController_registerGame_39__Fun_0(handleError)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleError.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Pings, registers the game, and passes the table id and lobby controller to the
		/// continuation.
		/// </summary>
		public virtual void loadGameTable(double tableId, string gameMode, double minimumBuyIn, Null<double> selectedBuyIn, BaseLobbyController lobbyController)
		{
			RootController self = this;
			Function onError;
			if (( RootController_loadGameTable_535__Fun.__hx_current != null)) {
				onError =  RootController_loadGameTable_535__Fun.__hx_current;
			} else {
				onError = RootController_loadGameTable_535__Fun.__hx_current = new RootController_loadGameTable_535__Fun();
			}
			Function handleError = ((Function)(new  RootController_loadGameTable_366__Fun(onError)));
			try {
				ping();
				Task<RegisterGameResult> awaiter = registerGame(minimumBuyIn, gameMode, selectedBuyIn).getAwaiter();
				AsyncCallStack.csWrap<RegisterGameResult>(awaiter).continueWith<object>(((Function)(new  RootController_loadGameTable_33__Fun(tableId, lobbyController, self, handleError)) ), null, null).continueWith<object>(((Function)(new  RootController_loadGameTable_39__Fun(handleError)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleError.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Creates a game table controller from the round info; the table id goes to the
		/// continuation.
		/// </summary>
		public virtual void showGameTable(double tableId, PokerRoundInfoDTO pokerRoundInfo)
		{
			RootController self = this;
			Function onError;
			if (( RootController_showGameTable_535__Fun.__hx_current != null)) {
				onError =  RootController_showGameTable_535__Fun.__hx_current;
			} else {
				onError = RootController_showGameTable_535__Fun.__hx_current = new RootController_showGameTable_535__Fun();
			}
			Function handleError = ((Function)(new  RootController_showGameTable_366__Fun(onError)));
			try {
				Task<IGameTableController> awaiter = createGameTableController(pokerRoundInfo).getAwaiter();
				AsyncCallStack.csWrap<IGameTableController>(awaiter).continueWith<object>(((Function)(new  RootController_showGameTable_33__Fun(tableId, self, handleError)) ), null, null).continueWith<object>(((Function)(new  RootController_showGameTable_39__Fun_0(handleError)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleError.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Sets the purchase prefix, adds the table controller, and registers its cancellable
		/// handler so the back button's cancelLast can close it.
		/// </summary>
		public virtual Task<GameResult> showGameTableController(IGameTableController gameController)
		{
			RootController self = this;
			TaskCompletionSource<GameResult> completion = new TaskCompletionSource<GameResult>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_showGameTableController_546__Fun(completion)));
			Function onError1 = ((Function)(new  RootController_showGameTableController_366__Fun(onError)));
			try {
				_obsoletePurchaseTracker.paymentEventsPrefix = "Gamescene";
				addController((ControllerBase)gameController);
				// Without this registration, handleBackButton would find nothing to cancel and
				// would show the exit popup instead.
				_navigationStack.register(gameController.get_cancellableHandler());
				Task<GameResult> awaiter = ((IControllerWithResult<GameResult>)gameController).get_result().getAwaiter();
				AsyncCallStack.csWrap<GameResult>(awaiter).continueWith<object>(((Function)(new  RootController_showGameTableController_33__Fun(gameController, self, onError1, completion)) ), null, null).continueWith<object>(((Function)(new  RootController_showGameTableController_39__Fun(onError1)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onError1.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Launches the megabonus; the original table's minimum buy-in and game mode go to the
		/// continuation.
		/// </summary>
		public virtual void openMegabonus(double minBuyOfOriginalTable, string gameMode)
		{
			RootController self = this;
			Function onError;
			if (( RootController_openMegabonus_535__Fun.__hx_current != null)) {
				onError =  RootController_openMegabonus_535__Fun.__hx_current;
			} else {
				onError = RootController_openMegabonus_535__Fun.__hx_current = new RootController_openMegabonus_535__Fun();
			}
			Function handleErrorOnLobbyLoading = ((Function)(new  RootController_openMegabonus_366__Fun(onError)));
			try {
				Task<Unit> awaiter = launchMegabonus().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_openMegabonus_33__Fun(minBuyOfOriginalTable, gameMode, self, handleErrorOnLobbyLoading)) ), null, null).continueWith<object>(((Function)(new  RootController_openMegabonus_39__Fun(handleErrorOnLobbyLoading)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleErrorOnLobbyLoading.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Tries to create the megabonus controller and hands it to the continuation with this
		/// completion.
		/// </summary>
		public virtual Task<Unit> launchMegabonus()
		{
			RootController self = this;
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_launchMegabonus_546__Fun(completion)));
			Function onSpinFail = ((Function)(new  RootController_launchMegabonus_366__Fun(onError)));
			try {
				Task<MegaBonusController> awaiter = tryCreateMegaBonusController().getAwaiter();
				AsyncCallStack.csWrap<MegaBonusController>(awaiter).continueWith<object>(((Function)(new  RootController_launchMegabonus_33__Fun(self, onSpinFail, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_launchMegabonus_39__Fun_3(onSpinFail)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onSpinFail.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Builds a MegaBonusController in the overlay. Errors during setup go to
		/// handleErrorOnMegaBonus, and errors while starting the build go to finalizeMegabonus.
		/// </summary>
		public virtual Task<MegaBonusController> tryCreateMegaBonusController()
		{
			RootController self = this;
			TaskCompletionSource<MegaBonusController> completion = new TaskCompletionSource<MegaBonusController>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_tryCreateMegaBonusController_546__Fun(completion)));
			Function handleErrorOnMegaBonus = ((Function)(new  RootController_tryCreateMegaBonusController_366__Fun_0(onError)));
			try {
				// A one-slot array starting at null, passed to both the finalizer and the build
				// continuation, so they share one mutable reference to the controller.
				MegaBonusController[] megaBonusController = new MegaBonusController[1] { null };
				Function finalizeMegabonus = ((Function)(new  RootController_tryCreateMegaBonusController_366__Fun(megaBonusController, self, handleErrorOnMegaBonus, completion)));
				try {
					Task<MegaBonusController> awaiter = _controllerFactory.createEx<MegaBonusController>(typeof(MegaBonusController), null).withContext(viewContext).buildAsync(CancellationToken.NONE).getAwaiter();
					AsyncCallStack.csWrap<MegaBonusController>(awaiter).continueWith<object>(((Function)(new  RootController_tryCreateMegaBonusController_33__Fun(megaBonusController, finalizeMegabonus, completion)) ), null, null).continueWith<object>(((Function)(new  RootController_tryCreateMegaBonusController_39__Fun(finalizeMegabonus)) ), null, null);
				}
				catch (System.Exception caught) {
					Exceptions.exception = caught;
					object thrown = caught;
					if (( thrown is HaxeException )) {
						thrown = ((HaxeException)(caught)).obj;
					}
					object ex = thrown;
					finalizeMegabonus.__hx_invoke1_o((double)(0.0), ex);
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				handleErrorOnMegaBonus.__hx_invoke1_o((double)(0.0), ex1);
			}
			return completion.task;
		}

		/// <summary>
		/// Routes a finished game table by result type. Indexes 0 and 1 return to the lobby, 2
		/// connects to Facebook, 3 logs out, 4 opens the megabonus and 5 waits for the
		/// ring-achieved controller. Any other index does nothing.
		/// </summary>
		public virtual void processGameControllerResult(GameResult gameResult)
		{
			RootController self = this;
			Function onError;
			if (( RootController_processGameControllerResult_535__Fun.__hx_current != null)) {
				onError =  RootController_processGameControllerResult_535__Fun.__hx_current;
			} else {
				onError = RootController_processGameControllerResult_535__Fun.__hx_current = new RootController_processGameControllerResult_535__Fun();
			}
			Function showFlowFail = ((Function)(new  RootController_processGameControllerResult_366__Fun(onError)));
			try {
				GameResultType resultType = gameResult.type;
				switch (resultType.index) {
					case 0:
					case 1:
						backToLobby();
						break;

					case 2:
						tryConnectToFacebook();
						break;

					case 3:
						tryLogoutAndShowScreen();
						break;

					// For index 4, params[0] is read as the minimum buy-in and params[1] as the
					// game mode.
					case 4:
						string gameMode = Runtime.toString(resultType.@params[1]);
						double minBuyIn = (double)(Runtime.toDouble(resultType.@params[0]));
						openMegabonus(minBuyIn, gameMode);
						break;

					// Needs _ringAchievedController to be set. If it is null, the call throws and
					// the catch passes the error to showFlowFail.
					case 5:
					{
						Task<Unit> awaiter = _ringAchievedController.get_result().getAwaiter();
						AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_processGameControllerResult_33__Fun(self, showFlowFail)) ), null, null).continueWith<object>(((Function)(new  RootController_processGameControllerResult_39__Fun_0(showFlowFail)) ), null, null);
						break;
					}
				}
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				showFlowFail.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Handler for LONG_ACTION_STARTED. It closes the gates, then the continuation receives the
		/// sender's completion source.
		/// </summary>
		public virtual void onLongActionStart(TaskCompletionSource<Unit> taskCompletionSource)
		{
			Function onError;
			if (( RootController_onLongActionStart_535__Fun.__hx_current != null)) {
				onError =  RootController_onLongActionStart_535__Fun.__hx_current;
			} else {
				onError = RootController_onLongActionStart_535__Fun.__hx_current = new RootController_onLongActionStart_535__Fun();
			}
			Function onFailure = ((Function)(new  RootController_onLongActionStart_366__Fun(onError)));
			try {
				PFLog.d("onLongActionStart", default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLongActionStart", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{1565.0}));
				Task<Unit> awaiter = closeGates().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_onLongActionStart_33__Fun(taskCompletionSource, onFailure)) ), null, null).continueWith<object>(((Function)(new  RootController_onLongActionStart_39__Fun(onFailure)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onFailure.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Handler for LONG_ACTION_ENDED; it mirrors onLongActionStart but opens the gates.
		/// </summary>
		public virtual void onLongActionEnd(TaskCompletionSource<Unit> taskCompletionSource)
		{
			Function onError;
			if (( RootController_onLongActionEnd_535__Fun.__hx_current != null)) {
				onError =  RootController_onLongActionEnd_535__Fun.__hx_current;
			} else {
				onError = RootController_onLongActionEnd_535__Fun.__hx_current = new RootController_onLongActionEnd_535__Fun();
			}
			Function onFailure = ((Function)(new  RootController_onLongActionEnd_366__Fun(onError)));
			try {
				PFLog.d("onLongActionEnd", default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLongActionEnd", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{1574.0}));
				Task<Unit> awaiter = openGates().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_onLongActionEnd_33__Fun(taskCompletionSource, onFailure)) ), null, null).continueWith<object>(((Function)(new  RootController_onLongActionEnd_39__Fun(onFailure)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onFailure.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Asks the gates controller to close and awaits its result. With no gates controller it
		/// completes at once.
		/// </summary>
		public virtual Task<Unit> closeGates()
		{
			RootController self = this;
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_closeGates_546__Fun(completion)));
			Function onAllError = ((Function)(new  RootController_closeGates_366__Fun(onError)));
			try {
				if (( _gatesController != null )) {
					_gatesController.closeGates();
					Task<Unit> awaiter = _gatesController.get_result().getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_closeGates_33__Fun(self, onAllError, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_closeGates_39__Fun_0(onAllError)) ), null, null);
				} else {
					try {
						completion.setResult(default(Unit));
					}
					catch (System.Exception caught) {
						Exceptions.exception = caught;
						object thrown = caught;
						if (( thrown is HaxeException )) {
							thrown = ((HaxeException)(caught)).obj;
						}
						object ex = thrown;
						onError.__hx_invoke1_o(0.0, ex);
					}
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				onAllError.__hx_invoke1_o((double)(0.0), ex1);
			}
			return completion.task;
		}

		/// <summary>
		/// Opens the gates and awaits the controller's result. With no gates controller, error and
		/// popup flows that call this continue immediately.
		/// </summary>
		public virtual Task<Unit> openGates()
		{
			RootController self = this;
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_openGates_546__Fun(completion)));
			Function onAllError = ((Function)(new  RootController_openGates_366__Fun(onError)));
			try {
				if (( _gatesController != null )) {
					_gatesController.openGates();
					Task<Unit> awaiter = _gatesController.get_result().getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_openGates_33__Fun(self, onAllError, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_openGates_39__Fun(onAllError)) ), null, null);
				} else {
					try {
						completion.setResult(default(Unit));
					}
					catch (System.Exception caught) {
						Exceptions.exception = caught;
						object thrown = caught;
						if (( thrown is HaxeException )) {
							thrown = ((HaxeException)(caught)).obj;
						}
						object ex = thrown;
						onError.__hx_invoke1_o(0.0, ex);
					}
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				onAllError.__hx_invoke1_o((double)(0.0), ex1);
			}
			return completion.task;
		}

		/// <summary>
		/// Shows the update popup only for version status 1 or 2; any other status completes at
		/// once. The status is passed to the continuation.
		/// </summary>
		public virtual Task<Unit> checkClientVersion()
		{
			RootController self = this;
			TaskCompletionSource<Unit> updateCheckCompletion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_checkClientVersion_546__Fun(updateCheckCompletion)));
			Function onAllError = ((Function)(new  RootController_checkClientVersion_366__Fun(onError)));
			try {
				PFLog.d("checkClientVersion", default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"checkClientVersion", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{1602.0}));
				int versionStatus = _userDataProvider.get_userData().getAuthData().VersionStatus;
				if ((((versionStatus == 1) || (versionStatus == 2)))) {
					Task<UpdateMobileClientPopupController> awaiter = _controllerFactory.createEx<UpdateMobileClientPopupController>(typeof(UpdateMobileClientPopupController), null).withContext(viewContext).buildAsync(get_stopToken()).getAwaiter();
					AsyncCallStack.csWrap<UpdateMobileClientPopupController>(awaiter).continueWith<object>(((Function)(new  RootController_checkClientVersion_33__Fun(versionStatus, self, onAllError, updateCheckCompletion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_checkClientVersion_39__Fun_0(onAllError)) ), null, null);
				} else {
					try {
						updateCheckCompletion.setResult(default(Unit));
					}
					catch (System.Exception caught) {
						Exceptions.exception = caught;
						object thrown = caught;
						if (( thrown is HaxeException )) {
							thrown = ((HaxeException)(caught)).obj;
						}
						object ex = thrown;
						onError.__hx_invoke1_o(0.0, ex);
					}
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				onAllError.__hx_invoke1_o((double)(0.0), ex1);
			}
			return updateCheckCompletion.task;
		}

		/// <summary>
		/// UPDATE_CLIENT_INITIALIZED handler; it only opens the rate-us page.
		/// </summary>
		public virtual void onUpdateClient(Unit unit)
		{
			_rateUsLogic.openRateUsPage();
		}

		/// <summary>
		/// Entry for deep links clicked while the app runs. The error handling is nested like
		/// tryStartLogin.
		/// </summary>
		public virtual void onDeepLinkClicked(string deepLink)
		{
			Function handleErrorOnLogin;
			if (( RootController_onDeepLinkClicked_535__Fun.__hx_current != null)) {
				handleErrorOnLogin =  RootController_onDeepLinkClicked_535__Fun.__hx_current;
			} else {
				handleErrorOnLogin = RootController_onDeepLinkClicked_535__Fun.__hx_current = new RootController_onDeepLinkClicked_535__Fun();
			}
			Function handleErrorOnInit = ((Function)(new  RootController_onDeepLinkClicked_366__Fun_0(handleErrorOnLogin)));
			try {
				PFLog.d(Runtime.concat(Runtime.concat("Incoming deeplink = ", deepLink), "}"), default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onDeepLinkClicked", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{1621.0}));
				Function showPopupFlowEnd = ((Function)(new  RootController_onDeepLinkClicked_366__Fun(handleErrorOnInit, handleErrorOnLogin)));
				try {
					// No install data or redirector params are passed, so
					// updateDeeplinkCouponTokenFromInstallData leaves the token unchanged on this
					// path.
					Task<Unit> awaiter = proceedDeepLinking(deepLink, default(StringMap<object>), default(RedirectorParamsDto)).getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_onDeepLinkClicked_33__Fun(showPopupFlowEnd)) ), null, null).continueWith<object>(((Function)(new  RootController_onDeepLinkClicked_39__Fun(showPopupFlowEnd)) ), null, null);
				}
				catch (System.Exception caught) {
					Exceptions.exception = caught;
					object thrown = caught;
					if (( thrown is HaxeException )) {
						thrown = ((HaxeException)(caught)).obj;
					}
					object ex = thrown;
					showPopupFlowEnd.__hx_invoke1_o((double)(0.0), ex);
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				handleErrorOnInit.__hx_invoke1_o((double)(0.0), ex1);
			}
		}

		/// <summary>
		/// Tracks the initial session, decodes the link into a coupon, records a game id, sets the
		/// coupon token, then awaits handleDeeplinkAction.
		/// </summary>
		public virtual Task<Unit> proceedDeepLinking(string deepLink, StringMap<object> installData, RedirectorParamsDto redirectorParams)
		{
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_proceedDeepLinking_546__Fun(completion)));
			Function complete = ((Function)(new  RootController_proceedDeepLinking_366__Fun(onError)));
			try {
				// Runs before decoding, so the initial tracking event is sent even if decoding
				// throws.
				sendInitialTrackingEvent(deepLink);
				DeepLinkCoupon coupon = _deepLinkService.processDeepLink(deepLink);
				// Only a non-null game id is recorded; it is dispatched as a number parsed from
				// the string.
				if ((!(string.Equals(coupon.gameId, default(string))))) {
					_deeplinkGameId = coupon.gameId;
					_eventDispatcher.dispatchEvent("INVITE_DEEPLINK_CLICKED", Std.parseFloat(coupon.gameId));
				}

				// The condition reduces to couponToken being non-null. Example: mediaSource set
				// but couponToken null takes the else branch and looks in install data instead.
				if ((((((!(string.Equals(coupon.mediaSource, default(string)))) || (!(string.Equals(coupon.campaignId, default(string))))) || (!(string.Equals(coupon.deepLinkAction, default(string))))) || (!(string.Equals(coupon.couponToken, default(string))))) && (!(string.Equals(coupon.couponToken, default(string)))))) {
					_sessionDataProvider.deeplinkCouponToken = coupon.couponToken;
				} else {
					updateDeeplinkCouponTokenFromInstallData(installData, redirectorParams);
				}
				Task<Unit> awaiter = handleDeeplinkAction(coupon, redirectorParams).getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_proceedDeepLinking_33__Fun(complete, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_proceedDeepLinking_39__Fun(complete)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				complete.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Install data has priority: the coupon_token key there wins; otherwise the redirector
		/// params are checked. If neither has the key, the session token keeps its previous value.
		/// </summary>
		public virtual void updateDeeplinkCouponTokenFromInstallData(StringMap<object> installData, RedirectorParamsDto redirectorParams)
		{
			string couponTokenKey = "coupon_token";
			if ((( installData != null ) && (installData.exists(couponTokenKey)))) {
				_sessionDataProvider.deeplinkCouponToken = Runtime.toString(installData.@get(couponTokenKey).toDynamic());
			} else {
				if ((( redirectorParams != null ) && (redirectorParams.containsParameter(couponTokenKey)))) {
					_sessionDataProvider.deeplinkCouponToken = redirectorParams.getParameter(couponTokenKey);
				}
			}
		}

		/// <summary>
		/// If the coupon has no usable action, the redirector's request URL is decoded instead. An
		/// action is then claimed, or the task completes at once when there is none.
		/// </summary>
		public virtual Task<Unit> handleDeeplinkAction(DeepLinkCoupon coupon, RedirectorParamsDto redirectorParams)
		{
			RootController self = this;
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_handleDeeplinkAction_546__Fun(completion)));
			Function complete = ((Function)(new  RootController_handleDeeplinkAction_366__Fun(onError)));
			try {
				// The fallback applies when all four coupon fields are null or the action is
				// empty, and only if the redirector gave a non-empty request URL.
				if (((string.Equals(coupon.mediaSource, default(string)) && string.Equals(coupon.campaignId, default(string)) && string.Equals(coupon.deepLinkAction, default(string)) && string.Equals(coupon.couponToken, default(string))) || CsString_Impl_.isNullOrEmpty(coupon.deepLinkAction))) {
					if ((( redirectorParams != null ) && (!(CsString_Impl_.isNullOrEmpty(redirectorParams.requestUrl))))) {
						coupon = _deepLinkService.processDeepLink(redirectorParams.requestUrl);
					}
				}

				// An action is claimed only when the coupon has a non-empty deepLinkAction.
				// DEEPLINK_HANDLING_STARTED hands out a task tied to _stopTokenSource, so listeners can
				// wait for handling to end.
				if ((((!(string.Equals(coupon.mediaSource, default(string)))) || (!(string.Equals(coupon.campaignId, default(string)))) || (!(string.Equals(coupon.deepLinkAction, default(string)))) || (!(string.Equals(coupon.couponToken, default(string))))) && (!(CsString_Impl_.isNullOrEmpty(coupon.deepLinkAction))))) {
					TaskCompletionSource<Unit> handlingCompletion = new TaskCompletionSource<Unit>(_stopTokenSource);
					_eventDispatcher.dispatchEvent("DEEPLINK_HANDLING_STARTED", handlingCompletion.task);
					Task<Unit> awaiter = _actionService.claimSpecialActionWithParams(coupon.deepLinkAction, "deeplink,params", get_stopToken()).getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_handleDeeplinkAction_33__Fun(handlingCompletion, self, complete, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_handleDeeplinkAction_39__Fun(complete)) ), null, null);
				} else {
					try {
						completion.setResult(default(Unit));
					}
					catch (System.Exception caught) {
						Exceptions.exception = caught;
						object thrown = caught;
						if (( thrown is HaxeException )) {
							thrown = ((HaxeException)(caught)).obj;
						}
						object ex = thrown;
						onError.__hx_invoke1_o(0.0, ex);
					}
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				complete.__hx_invoke1_o((double)(0.0), ex1);
			}
			return completion.task;
		}

		/// <summary>
		/// Sends the UpdateRateUsAppVersion action with params in the form
		/// "currentclienttype,&lt;platform&gt;;currentversion,&lt;version&gt;". The returned task
		/// is ignored and no cancellation token is passed.
		/// </summary>
		public virtual void updateRateUsAppVersion()
		{
			_actionService.claimSpecialActionWithParams("UpdateRateUsAppVersion", Runtime.concat(Runtime.concat(Runtime.concat("currentclienttype,", _appDataProvider.get_platformName()), ";currentversion,"), TextUtils.getRateUsAppVersion(Build.APP_VERSION)), null);
		}

		/// <summary>
		/// Lowers background volume through the popup sound while a fast purchase popup is shown;
		/// onFastPurchaseHidden raises it again.
		/// </summary>
		public virtual void onFastPurchaseShowed(Unit unit)
		{
			_soundController.getGenericSound("POPUP").decreaseBackgroundVolume();
		}

		public virtual void onFastPurchaseHidden(Unit unit)
		{
			_soundController.getGenericSound("POPUP").increaseBackgroundVolume();
		}

		/// <summary>
		/// Sends network errors to analytics only when the event asks for it.
		/// </summary>
		public virtual void onNetworkError(NetworkErrorEvent error)
		{
			if (error.isTrackRequired) {
				_analyticsTracker.trackNetworkError(error.type, error.@params);
			}
		}

		public virtual void onTelraniaError(TelraniaServiceError error)
		{
			_analyticsTracker.trackTelraniaNetworkError(error);
		}

		/// <summary>
		/// Hides the preloader. This handler is not among the listeners onStart registers.
		/// </summary>
		public virtual void onFtueStarted(Unit unit)
		{
			hidePreloader();
		}

		/// <summary>
		/// Maintenance goes through the reconnect popup, so it is skipped if a reconnect popup was
		/// already shown.
		/// </summary>
		public virtual void onMaintenance(Unit unit)
		{
			showMaintenancePopup();
		}

		/// <summary>
		/// Shows the consumption controller for the given version; the version, the controller and
		/// this completion go to the continuation.
		/// </summary>
		public virtual Task<Unit> updateNewInstallPopupConsumption(double version)
		{
			RootController self = this;
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_updateNewInstallPopupConsumption_546__Fun(completion)));
			Function onAllError = ((Function)(new  RootController_updateNewInstallPopupConsumption_366__Fun(onError)));
			try {
				PFLog.d(Runtime.concat("Start new install consumption with version ", Runtime.toString(version)), default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateNewInstallPopupConsumption", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{1708.0}));
				UpdatePopupConsumptionController controller = _controllerFactory.createEx<UpdatePopupConsumptionController>(typeof(UpdatePopupConsumptionController), null).withContext(viewContext).build();
				controller.set_version(version);
				addController((ControllerBase)controller);
				Task<object> awaiter = controller.get_result().getAwaiter();
				AsyncCallStack.csWrap<object>(awaiter).continueWith<object>(((Function)(new  RootController_updateNewInstallPopupConsumption_33__Fun(version, controller, self, onAllError, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_updateNewInstallPopupConsumption_39__Fun(onAllError)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onAllError.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Shows a system popup with the given data in the overlay; the continuation receives the
		/// controller and the completion for its result.
		/// </summary>
		public virtual Task<SystemPopupResult> showSystemPopup(SystemPopupData data)
		{
			RootController self = this;
			TaskCompletionSource<SystemPopupResult> popupResultCompletion = new TaskCompletionSource<SystemPopupResult>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_showSystemPopup_546__Fun(popupResultCompletion)));
			Function onError1 = ((Function)(new  RootController_showSystemPopup_366__Fun(onError)));
			try {
				SystemPopupController controller = _controllerFactory.createEx<SystemPopupController>(typeof(SystemPopupController), null).withContext(viewContext).build();
				controller.setup(data);
				addController((ControllerBase)controller);
				Task<SystemPopupResult> awaiter = controller.get_result().getAwaiter();
				AsyncCallStack.csWrap<SystemPopupResult>(awaiter).continueWith<object>(((Function)(new  RootController_showSystemPopup_33__Fun(controller, self, onError1, popupResultCompletion)) ), null, null).continueWith<object>(((Function)(new  RootController_showSystemPopup_39__Fun(onError1)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onError1.__hx_invoke1_o((double)(0.0), ex);
			}
			return popupResultCompletion.task;
		}

		/// <summary>
		/// Opens the gates before showing the error popup, so a popup never sits behind closed
		/// gates.
		/// </summary>
		public virtual Task<SystemPopupResult> showErrorPopup(SystemPopupData error)
		{
			RootController self = this;
			TaskCompletionSource<SystemPopupResult> popupResultCompletion = new TaskCompletionSource<SystemPopupResult>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_showErrorPopup_546__Fun(popupResultCompletion)));
			Function onError1 = ((Function)(new  RootController_showErrorPopup_366__Fun(onError)));
			try {
				Task<Unit> awaiter = openGates().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_showErrorPopup_33__Fun(error, self, onError1, popupResultCompletion)) ), null, null).continueWith<object>(((Function)(new  RootController_showErrorPopup_39__Fun_0(onError1)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onError1.__hx_invoke1_o((double)(0.0), ex);
			}
			return popupResultCompletion.task;
		}

		/// <summary>
		/// Shows at most one reconnect popup, filling in default network error text when no data is
		/// given. The popup is added before the gates open.
		/// </summary>
		public virtual Task<Unit> showReconnectPopup(SystemPopupData data)
		{
			RootController self = this;
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_showReconnectPopup_546__Fun(completion)));
			Function onError1 = ((Function)(new  RootController_showReconnectPopup_366__Fun(onError)));
			try {
				// The flag is set before the popup is built, so a second call during the build
				// also completes without a popup.
				if ((!(_reconnectPopupShown))) {
					_reconnectPopupShown = true;
					ReconnectPopupController controller = _controllerFactory.createEx<ReconnectPopupController>(typeof(ReconnectPopupController), null).withContext(viewContext).build();
					// Null data becomes the default network error title and message.
					if (( data == null )) {
						data = new SystemPopupData(LocalizedText_en.networkErrorDefaultTitle, LocalizedText_en.networkErrorDefaultMessage, default(string), default(string));
					}
					controller.setup(data);
					addController((ControllerBase)controller);
					Task<Unit> awaiter = openGates().getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_showReconnectPopup_33__Fun(controller, self, onError1, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_showReconnectPopup_39__Fun_0(onError1)) ), null, null);
				} else {
					try {
						completion.setResult(default(Unit));
					}
					catch (System.Exception caught) {
						Exceptions.exception = caught;
						object thrown = caught;
						if (( thrown is HaxeException )) {
							thrown = ((HaxeException)(caught)).obj;
						}
						object ex = thrown;
						onError.__hx_invoke1_o(0.0, ex);
					}
				}
			}
			catch (System.Exception caught1) {
				Exceptions.exception = caught1;
				object thrown1 = caught1;
				if (( thrown1 is HaxeException )) {
					thrown1 = ((HaxeException)(caught1)).obj;
				}
				object ex1 = thrown1;
				onError1.__hx_invoke1_o((double)(0.0), ex1);
			}
			return completion.task;
		}

		/// <summary>
		/// Shows the exit game popup; the continuation turns its SystemPopupResult into this
		/// method's Array&lt;bool&gt; result.
		/// </summary>
		public virtual Task<Array<bool>> showExitGamePopup()
		{
			RootController self = this;
			TaskCompletionSource<Array<bool>> popupResultCompletion = new TaskCompletionSource<Array<bool>>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_showExitGamePopup_546__Fun(popupResultCompletion)));
			Function onFail = ((Function)(new  RootController_showExitGamePopup_366__Fun(onError)));
			try {
				ExitGamePopupController controller = _controllerFactory.createEx<ExitGamePopupController>(typeof(ExitGamePopupController), null).withContext(viewContext).build();
				addController((ControllerBase)controller);
				Task<SystemPopupResult> awaiter = controller.get_result().getAwaiter();
				AsyncCallStack.csWrap<SystemPopupResult>(awaiter).continueWith<object>(((Function)(new  RootController_showExitGamePopup_33__Fun(controller, self, onFail, popupResultCompletion)) ), null, null).continueWith<object>(((Function)(new  RootController_showExitGamePopup_39__Fun(onFail)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onFail.__hx_invoke1_o((double)(0.0), ex);
			}
			return popupResultCompletion.task;
		}

		/// <summary>
		/// The returned task is discarded; maintenance shares the reconnect popup and its once-only
		/// flag.
		/// </summary>
		public virtual void showMaintenancePopup()
		{
			_ = showReconnectPopup(new SystemPopupData(LocalizedText_en.maintenancePopupTitle, LocalizedText_en.maintenancePopupBody, default(string), default(string)));
		}

		/// <summary>
		/// COMMON_UNHANDLED_ERROR_OCCURED handler; shows the event data as an error popup after
		/// opening the gates.
		/// </summary>
		public virtual void unhandledGameErrorOccured(object eventData)
		{
			Function onError;
			if (( RootController_unhandledGameErrorOccured_535__Fun.__hx_current != null)) {
				onError =  RootController_unhandledGameErrorOccured_535__Fun.__hx_current;
			} else {
				onError = RootController_unhandledGameErrorOccured_535__Fun.__hx_current = new RootController_unhandledGameErrorOccured_535__Fun();
			}
			Function handleError = ((Function)(new  RootController_unhandledGameErrorOccured_366__Fun(onError)));
			try {
				// A payload of another type makes the cast throw, and the catch passes that error
				// to handleError; a null payload passes the cast.
				SystemPopupData error = (SystemPopupData)(eventData);
				Task<SystemPopupResult> awaiter = showErrorPopup(error).getAwaiter();
				AsyncCallStack.csWrap<SystemPopupResult>(awaiter).continueWith<object>(((Function)(new  RootController_unhandledGameErrorOccured_33__Fun(handleError)) ), null, null).continueWith<object>(((Function)(new  RootController_unhandledGameErrorOccured_39__Fun(handleError)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleError.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// SERVER_RECCONECT_ERROR_OCCURED handler. During login this event also reaches
		/// onServerReconectPopup.
		/// </summary>
		public virtual void unhandledServerErrorOccured(object eventData)
		{
			Function onError;
			if (( RootController_unhandledServerErrorOccured_535__Fun.__hx_current != null)) {
				onError =  RootController_unhandledServerErrorOccured_535__Fun.__hx_current;
			} else {
				onError = RootController_unhandledServerErrorOccured_535__Fun.__hx_current = new RootController_unhandledServerErrorOccured_535__Fun();
			}
			Function handleError = ((Function)(new  RootController_unhandledServerErrorOccured_366__Fun(onError)));
			try {
				SystemPopupData error = (SystemPopupData)(eventData);
				Task<Unit> awaiter = showReconnectPopup(error).getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_unhandledServerErrorOccured_33__Fun(handleError)) ), null, null).continueWith<object>(((Function)(new  RootController_unhandledServerErrorOccured_39__Fun(handleError)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				handleError.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Sends a crash log, tracks an "Error" event and a CLIENT_EXCEPTION event, and shows the
		/// reconnect popup for critical errors.
		/// </summary>
		public virtual void processUncaughtException(string errorMessage, string errorName, string exceptionStack, Null<bool> isCritical)
		{
			// A missing value counts as critical. Example: Null<bool> without a value gives true,
			// so only an explicit false skips the popup.
			bool isCrit = !isCritical.hasValue || isCritical.value;
			_sendCrashLogic.sendCrashLog(_userDataProvider.userId, Runtime.concat(Runtime.concat(errorName, "\n"), exceptionStack));
			StringMap<object> errorParams = new StringMap<object>();
			errorParams.@set("ErrorType", "UnhandledException");
			errorParams.@set("PopupType", "Refresh");
			_analyticsTracker.trackEvent("Error", errorParams, default(Null<int>));
			StringMap<object> exceptionParams = new StringMap<object>();
			exceptionParams.@set("exception_message", errorMessage);
			// Null name or stack is sent as an empty string; the message is sent as given.
			exceptionParams.@set("exception_name", string.Equals(errorName, default(string)) ? "" : errorName);
			exceptionParams.@set("exception_stack", string.Equals(exceptionStack, default(string)) ? "" : exceptionStack);
			_analyticsTracker.trackEvent("CLIENT_EXCEPTION", exceptionParams, default(Null<int>));
			if (isCrit) {
				SystemPopupData popupData = default(SystemPopupData);
				_ = showReconnectPopup(popupData);
			}
		}

		/// <summary>
		/// Back button: the navigation stack gets the first chance to cancel its last entry, and
		/// the exit popup appears only when nothing was cancelled.
		/// </summary>
		public virtual void handleBackButton()
		{
			RootController self = this;
			Function onError;
			if (( RootController_handleBackButton_535__Fun.__hx_current != null)) {
				onError =  RootController_handleBackButton_535__Fun.__hx_current;
			} else {
				onError = RootController_handleBackButton_535__Fun.__hx_current = new RootController_handleBackButton_535__Fun();
			}
			Function onAllError = ((Function)(new  RootController_handleBackButton_366__Fun(onError)));
			try {
				PFLog.d(Runtime.concat("handleBackButton | _navigationStack length ", Runtime.toString(_navigationStack.get_length())), default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleBackButton", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{1815.0}));
				if ((!(_navigationStack.cancelLast()))) {
					Task<Array<bool>> awaiter = showExitGamePopup().getAwaiter();
					AsyncCallStack.csWrap<Array<bool>>(awaiter).continueWith<object>(((Function)(new  RootController_handleBackButton_33__Fun(self, onAllError)) ), null, null).continueWith<object>(((Function)(new  RootController_handleBackButton_39__Fun(onAllError)) ), null, null);
				}
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onAllError.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Builds the age gate popup under the stop token; startLogin continues its flow from this
		/// task.
		/// </summary>
		public virtual Task<Unit> showAgeGatePopup()
		{
			RootController self = this;
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_showAgeGatePopup_546__Fun(completion)));
			Function onError1 = ((Function)(new  RootController_showAgeGatePopup_366__Fun(onError)));
			try {
				Task<AgeGatePopupController> awaiter = _controllerFactory.createEx<AgeGatePopupController>(typeof(AgeGatePopupController), null).withContext(viewContext).buildAsync(get_stopToken()).getAwaiter();
				AsyncCallStack.csWrap<AgeGatePopupController>(awaiter).continueWith<object>(((Function)(new  RootController_showAgeGatePopup_33__Fun(self, onError1, completion, onError)) ), null, null).continueWith<object>(((Function)(new  RootController_showAgeGatePopup_39__Fun_0(onError1)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onError1.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Builds a game table controller on the root canvas with the overlay context; the round
		/// info goes to the continuation.
		/// </summary>
		public virtual Task<IGameTableController> createGameTableController(PokerRoundInfoDTO pokerRoundInfo)
		{
			TaskCompletionSource<IGameTableController> completion = new TaskCompletionSource<IGameTableController>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_createGameTableController_546__Fun(completion)));
			Function showGameTableCatch = ((Function)(new  RootController_createGameTableController_366__Fun(onError)));
			try {
				Task<IGameTableController> awaiter = _controllerFactory.createEx<IGameTableController>(typeof(IGameTableController), null).withContext(viewContext).withCanvas(_rootScene).buildAsync(CancellationToken.NONE).getAwaiter();
				AsyncCallStack.csWrap<IGameTableController>(awaiter).continueWith<object>(((Function)(new  RootController_createGameTableController_33__Fun(pokerRoundInfo, showGameTableCatch, completion)) ), null, null).continueWith<object>(((Function)(new  RootController_createGameTableController_39__Fun(showGameTableCatch)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				showGameTableCatch.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Same build as createGameTableController, but also hands chat data to the continuation
		/// for resumed games.
		/// </summary>
		public virtual Task<IGameTableController> createGameTableControllerForContinueGame(PokerRoundInfoDTO pokerRoundInfo, GetChatResponseDTO chatData)
		{
			TaskCompletionSource<IGameTableController> completion = new TaskCompletionSource<IGameTableController>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_createGameTableControllerForContinueGame_546__Fun(completion)));
			Function showGameTableCatch = ((Function)(new  RootController_createGameTableControllerForContinueGame_366__Fun(onError)));
			try {
				Task<IGameTableController> awaiter = _controllerFactory.createEx<IGameTableController>(typeof(IGameTableController), null).withContext(viewContext).withCanvas(_rootScene).buildAsync(CancellationToken.NONE).getAwaiter();
				AsyncCallStack.csWrap<IGameTableController>(awaiter).continueWith<object>(((Function)(new  RootController_createGameTableControllerForContinueGame_33__Fun(pokerRoundInfo, chatData, showGameTableCatch, completion)) ), null, null).continueWith<object>(((Function)(new  RootController_createGameTableControllerForContinueGame_39__Fun(showGameTableCatch)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				showGameTableCatch.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}

		/// <summary>
		/// Fills session tracking params, sends LOGIN_TRACKING, then disposes the tracking service.
		/// </summary>
		public virtual void sendLoginTrackingEvent()
		{
			StringMap<object> trackingParams = new StringMap<object>();
			_sessionTrackingService.fillEventStreamSessionTrackingParameters(trackingParams);
			_analyticsTracker.trackEvent("LOGIN_TRACKING", trackingParams, default(Null<int>));
			_sessionTrackingService.dispose();
		}

		/// <summary>
		/// Initializes session tracking with the deep link and the platform's install data, sends
		/// INITIAL_TRACKING, then disposes the service; proceedDeepLinking runs this first.
		/// </summary>
		public virtual void sendInitialTrackingEvent(string deeplink)
		{
			_sessionTrackingService.initialize(deeplink, (StringMap<object>)(StringMap<object>.__hx_cast<object>((StringMap)(Runtime.getField((object)_platformDataProvider, "installData", 1966571749, true)))), default(RedirectorParamsDto));
			StringMap<object> trackingParams = new StringMap<object>();
			_sessionTrackingService.fillEventStreamSessionTrackingParameters(trackingParams);
			_analyticsTracker.trackEvent("INITIAL_TRACKING", trackingParams, default(Null<int>));
			_sessionTrackingService.dispose();
		}

		/// <summary>
		/// Always refetches user statistics after a purchase, bypassing the cache check in
		/// updateUserStatistic.
		/// </summary>
		public virtual void updateMegabonusAfterPurchase()
		{
			RootController self = this;
			Function onError;
			if (( RootController_updateMegabonusAfterPurchase_535__Fun.__hx_current != null)) {
				onError =  RootController_updateMegabonusAfterPurchase_535__Fun.__hx_current;
			} else {
				onError = RootController_updateMegabonusAfterPurchase_535__Fun.__hx_current = new RootController_updateMegabonusAfterPurchase_535__Fun();
			}
			Function onFail = ((Function)(new  RootController_updateMegabonusAfterPurchase_366__Fun(onError)));
			try {
				PFLog.d("start updateMegabonusAfterPurchase", default(string), new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateMegabonusAfterPurchase", "pf.controllers.RootController", "RootController.hx"}, new int[]{1981972957}, new double[]{1871.0}));
				Task<Unit> awaiter = forceUpdateUserStatistic().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(((Function)(new  RootController_updateMegabonusAfterPurchase_33__Fun(self, onFail)) ), null, null).continueWith<object>(((Function)(new  RootController_updateMegabonusAfterPurchase_39__Fun_0(onFail)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onFail.__hx_invoke1_o((double)(0.0), ex);
			}
		}

		/// <summary>
		/// Builds the ring-achieved controller with the ring id and jackpot prize. handleEvent
		/// stores the returned task on the prepare event, so the sender can await readiness.
		/// </summary>
		public virtual Task<Unit> buildRingAchievedController(int ringId, int jackpotPrize)
		{
			RootController self = this;
			TaskCompletionSource<Unit> completion = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function onError = ((Function)(new  RootController_buildRingAchievedController_546__Fun(completion)));
			Function onError1 = ((Function)(new  RootController_buildRingAchievedController_366__Fun(onError)));
			try {
				// Each builder closure captures one value, ringId and then jackpotPrize, before
				// the overlay context and root canvas are attached.
				Task<RingAchievedController> awaiter = _controllerFactory.createEx<RingAchievedController>(typeof(RingAchievedController), null).@set(new RootController_buildRingAchievedController_1881__Fun(ringId)).@set(new RootController_buildRingAchievedController_1882__Fun(jackpotPrize)).withContext(viewContext).withCanvas(_rootScene).buildAsync(CancellationToken.NONE).getAwaiter();
				AsyncCallStack.csWrap<RingAchievedController>(awaiter).continueWith<object>(((Function)(new  RootController_buildRingAchievedController_33__Fun(self, onError1, completion)) ), null, null).continueWith<object>(((Function)(new  RootController_buildRingAchievedController_39__Fun(onError1)) ), null, null);
			}
			catch (System.Exception caught) {
				Exceptions.exception = caught;
				object thrown = caught;
				if (( thrown is HaxeException )) {
					thrown = ((HaxeException)(caught)).obj;
				}
				object ex = thrown;
				onError1.__hx_invoke1_o((double)(0.0), ex);
			}
			return completion.task;
		}
	}
}
