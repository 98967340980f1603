/*
 * Bundles the lobby controller's injected services into one object. The container supplies every
 * service at once, the static setup copies each argument into the public field of the same name,
 * and the lobby reads the services from those fields. Nothing is checked or changed on the way, so
 * a null argument stays null in its field. Adding a service means changing four places together:
 * the constructor parameters, the static setup parameters, the forwarded call and a new field.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Everything BaseLobbyController takes from the container, in one object, so a lobby subclass
	/// passes it on whole to the base constructor and adds only its own services.
	/// </summary>
	public class BaseLobbyControllerDependencies : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Takes no services and leaves every field null, so anything that reads the fields from
		/// such an instance gets null references until they are assigned.
		/// </summary>
		public BaseLobbyControllerDependencies(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Forwards every argument unchanged and in the same order to the static setup, which does
		/// all the assignment.
		/// </summary>
		public BaseLobbyControllerDependencies(global::britevex.shared.UIFactory uiFactory, global::lorvinor.servercommunication.LobbyServerCommunicator serverCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::lorvinor.presenters.SpinnerOverlayFactory spinnerOverlayFactory, global::britevex.shared.IControllerFactory controllerFactory, global::britevex.shared.common.model.IBalance balance, global::lorvinor.data.providers.SessionDataProvider sessionDataProvider, global::lorvinor.serverpopup.ServerPopupController serverPopupController, global::lorvinor.sound.SoundController soundController, global::lorvinor.service.IAppStateNotificator appStateNotificator, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.AppSettingsProvider appSettingsProvider, global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.servercommunication.bonusservice.BonusServiceWrapper bonusServiceWrapper, global::lorvinor.logic.pushnotifications.IAppboyService pushNotificationService, global::lorvinor.lobby.IGetLobbyBlockerService advertisementTransactionService, global::lorvinor.lobby.LobbyModelService lobbyModelService, global::lorvinor.purchase.IPurchaseFacade purchaseFacade, global::lorvinor.serverpopup.myname.IMyNamePopupService myNamePopupService, global::lorvinor.pgp.services.ITelraniaSessionKeepAliveService sessionKeepAliveService, global::lorvinor.purchase.ui.paymentpage.fastpurchase.IFastPurchaseTargetAmountCalculationStrategy fastPurchaseTargetAmountCalculationStrategy)
		{
			global::lorvinor.controllers.lobby.BaseLobbyControllerDependencies.__hx_ctor_pf_controllers_lobby_BaseLobbyControllerDependencies(this, uiFactory, serverCommunicator, userDataProvider, abTestProvider, spinnerOverlayFactory, controllerFactory, balance, sessionDataProvider, serverPopupController, soundController, appStateNotificator, analyticsTracker, eventDispatcher, appSettingsProvider, presenterFactory, bonusServiceWrapper, pushNotificationService, advertisementTransactionService, lobbyModelService, purchaseFacade, myNamePopupService, sessionKeepAliveService, fastPurchaseTargetAmountCalculationStrategy);
		}
		
		
		/// <summary>
		/// Static and public, so it can run the assignments on any instance of this class,
		/// including one built with the empty constructor.
		/// </summary>
		public static void __hx_ctor_pf_controllers_lobby_BaseLobbyControllerDependencies(global::lorvinor.controllers.lobby.BaseLobbyControllerDependencies __hx_this, global::britevex.shared.UIFactory uiFactory, global::lorvinor.servercommunication.LobbyServerCommunicator serverCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::lorvinor.presenters.SpinnerOverlayFactory spinnerOverlayFactory, global::britevex.shared.IControllerFactory controllerFactory, global::britevex.shared.common.model.IBalance balance, global::lorvinor.data.providers.SessionDataProvider sessionDataProvider, global::lorvinor.serverpopup.ServerPopupController serverPopupController, global::lorvinor.sound.SoundController soundController, global::lorvinor.service.IAppStateNotificator appStateNotificator, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.AppSettingsProvider appSettingsProvider, global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.servercommunication.bonusservice.BonusServiceWrapper bonusServiceWrapper, global::lorvinor.logic.pushnotifications.IAppboyService pushNotificationService, global::lorvinor.lobby.IGetLobbyBlockerService advertisementTransactionService, global::lorvinor.lobby.LobbyModelService lobbyModelService, global::lorvinor.purchase.IPurchaseFacade purchaseFacade, global::lorvinor.serverpopup.myname.IMyNamePopupService myNamePopupService, global::lorvinor.pgp.services.ITelraniaSessionKeepAliveService sessionKeepAliveService, global::lorvinor.purchase.ui.paymentpage.fastpurchase.IFastPurchaseTargetAmountCalculationStrategy fastPurchaseTargetAmountCalculationStrategy)
		{
			// Stores each reference as passed, with no null check and no copy, so the services are
			// shared with every other holder of the same objects.
			__hx_this.uiFactory = uiFactory;
			__hx_this.serverCommunicator = serverCommunicator;
			__hx_this.userDataProvider = userDataProvider;
			__hx_this.abTestProvider = abTestProvider;
			__hx_this.spinnerOverlayFactory = spinnerOverlayFactory;
			__hx_this.controllerFactory = controllerFactory;
			__hx_this.balance = balance;
			__hx_this.sessionDataProvider = sessionDataProvider;
			__hx_this.serverPopupController = serverPopupController;
			__hx_this.soundController = soundController;
			__hx_this.appStateNotificator = appStateNotificator;
			__hx_this.analyticsTracker = analyticsTracker;
			__hx_this.eventDispatcher = eventDispatcher;
			__hx_this.appSettingsProvider = appSettingsProvider;
			__hx_this.presenterFactory = presenterFactory;
			__hx_this.bonusServiceWrapper = bonusServiceWrapper;
			__hx_this.pushNotificationService = pushNotificationService;
			__hx_this.advertisementTransactionService = advertisementTransactionService;
			__hx_this.lobbyModelService = lobbyModelService;
			__hx_this.purchaseFacade = purchaseFacade;
			__hx_this.myNamePopupService = myNamePopupService;
			__hx_this.sessionKeepAliveService = sessionKeepAliveService;
			__hx_this.fastPurchaseTargetAmountCalculationStrategy = fastPurchaseTargetAmountCalculationStrategy;
		}
		
		
		/// <summary>
		/// Public so the lobby can read each service directly; this class sets every field once in
		/// the static setup and never reassigns it.
		/// </summary>
		public global::britevex.shared.UIFactory uiFactory;
		
		public global::lorvinor.servercommunication.LobbyServerCommunicator serverCommunicator;
		
		public global::lorvinor.data.providers.UserDataProvider userDataProvider;
		
		public global::lorvinor.data.providers.ABTestProvider abTestProvider;
		
		public global::lorvinor.presenters.SpinnerOverlayFactory spinnerOverlayFactory;
		
		/// <summary>
		/// Typed by the interface, so any IControllerFactory implementation can be supplied.
		/// </summary>
		public global::britevex.shared.IControllerFactory controllerFactory;
		
		/// <summary>
		/// Held through the IBalance interface, so readers of this field see only what that
		/// interface exposes.
		/// </summary>
		public global::britevex.shared.common.model.IBalance balance;
		
		public global::lorvinor.data.providers.SessionDataProvider sessionDataProvider;
		
		/// <summary>
		/// A concrete class rather than an interface, so no other implementation can be supplied
		/// here without changing the field's type.
		/// </summary>
		public global::lorvinor.serverpopup.ServerPopupController serverPopupController;
		
		public global::lorvinor.sound.SoundController soundController;
		
		public global::lorvinor.service.IAppStateNotificator appStateNotificator;
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker;
		
		public global::lorvinor.events.IEventDispatcher eventDispatcher;
		
		/// <summary>
		/// The same AppSettingsProvider type that the full-screen toggle logic keeps in
		/// _settingsProvider.
		/// </summary>
		public global::lorvinor.data.providers.AppSettingsProvider appSettingsProvider;
		
		public global::lorvinor.presenters.PresenterFactory presenterFactory;
		
		public global::lorvinor.servercommunication.bonusservice.BonusServiceWrapper bonusServiceWrapper;
		
		public global::lorvinor.logic.pushnotifications.IAppboyService pushNotificationService;
		
		/// <summary>
		/// Holds the IGetLobbyBlockerService argument; the field is named after the constructor
		/// parameter, not after its type.
		/// </summary>
		public global::lorvinor.lobby.IGetLobbyBlockerService advertisementTransactionService;
		
		public global::lorvinor.lobby.LobbyModelService lobbyModelService;
		
		/// <summary>
		/// Purchases go through the IPurchaseFacade interface, and the strategy for the fast
		/// purchase target amount is kept as a separate field below.
		/// </summary>
		public global::lorvinor.purchase.IPurchaseFacade purchaseFacade;
		
		public global::lorvinor.serverpopup.myname.IMyNamePopupService myNamePopupService;
		
		public global::lorvinor.pgp.services.ITelraniaSessionKeepAliveService sessionKeepAliveService;
		
		/// <summary>
		/// Holds the strategy for the fast purchase target amount, passed through unchanged like
		/// every other service.
		/// </summary>
		public global::lorvinor.purchase.ui.paymentpage.fastpurchase.IFastPurchaseTargetAmountCalculationStrategy fastPurchaseTargetAmountCalculationStrategy;
		
	}
}
