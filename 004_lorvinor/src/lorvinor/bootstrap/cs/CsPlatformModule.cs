/*
 * Plugs platform-side services into an Autofac container. The constructor receives twelve
 * ready-made platform objects and keeps them in fields. When the module is added to a
 * ContainerBuilder, Autofac calls Load. Load first registers those objects as pre-built instances
 * under their own service types. It then maps concrete classes to the abstractions that shared
 * code resolves, giving each one a lifetime. Anything that depends on these services must resolve
 * them from a container built after this module was loaded.
 */
using Autofac;
using hxautofac;
using evtero.platform.mobile.content;
using Poker.Mobile.Infra.Advertisement;
using Poker.Mobile.Infra.Analytics;
using Poker.Mobile.Infra.Cache;
using Poker.Mobile.Infra.Device;
using Poker.Mobile.Infra.Facebook;
using Poker.Mobile.Infra.GameCenter;
using Poker.Mobile.Infra.Keyboard;
using Poker.Mobile.Infra.OneReward;
using Poker.Mobile.Infra.Payments;
using Poker.Mobile.Infra.PushNotifications;
using Poker.Mobile.Infra.TextCommunicator;
using Poker.Mobile.Infra.UriOpener;
using lorvinor.analytics.pixel;
using lorvinor.authentication.logic;
using lorvinor.authentication.services;
using lorvinor.controllers;
using lorvinor.controllers.analytics;
using lorvinor.controllers.crashlog;
using lorvinor.controllers.deviceinfo;
using lorvinor.controllers.facebook.fullscreenlogic;
using lorvinor.controllers.facebook.showlinkslogic;
using lorvinor.controllers.facebook.sidebars;
using lorvinor.controllers.location;
using lorvinor.controllers.openurl;
using lorvinor.controllers.socialnetwork.apprequest;
using lorvinor.controllers.urlparams;
using lorvinor.data.providers;
using lorvinor.debuginfo.components.popup;
using lorvinor.device.keyboard;
using lorvinor.dynamicconfig.cache;
using lorvinor.imagecache;
using lorvinor.logic.gamecenter;
using lorvinor.logic.guest;
using lorvinor.logic.keyboard;
using lorvinor.logic.moreinviteoption;
using lorvinor.logic.pushnotifications;
using lorvinor.logic.rateapp;
using lorvinor.logic.reconnect;
using lorvinor.purchase.framework.store;
using lorvinor.purchase.framework.store.mobile;
using lorvinor.servercommunication.uriprovider;
using lorvinor.storage;

namespace lorvinor.bootstrap.cs {
	/// <summary>
	/// Autofac's Module base class supplies the Load hook. Load is run when an instance of this
	/// class is registered through builder.RegisterModule.
	/// </summary>
	public class CsPlatformModule : Module, IInjectable {
		/// <summary>
		/// Nothing here checks the arguments for null. Whatever is passed in is handed to
		/// RegisterInstance unchanged in Load, so each argument should already be a fully built
		/// object.
		/// </summary>
		public CsPlatformModule(IFacebook facebook, PaymentService paymentService, IAnalyticsService analyticsService, IGameCenter gameCenter, IUriOpener uriOpener, IKeyboard keyboard, IDeviceInfo deviceInfo, FileCacheManager fileCacheManager, IAdvertisement advertisement, IBraze appboy, ITextCommunicator textCommunicator, IMobileOneRewardWidget oneRewardWidget) {
			this._facebook = facebook;
			this._paymentService = paymentService;
			this._analyticsService = analyticsService;
			this._gameCenter = gameCenter;
			this._uriOpener = uriOpener;
			this._keyboard = keyboard;
			this._deviceInfo = deviceInfo;
			this.fileCacheManager = fileCacheManager;
			this._advertisement = advertisement;
			this._appboy = appboy;
			this._textCommunicator = textCommunicator;
			this._oneRewardWidget = oneRewardWidget;
		}

		/// <summary>
		/// The fields are public and are read only when Load runs. Assigning a field after
		/// construction but before the module is registered changes which instance the container
		/// hands out.
		/// </summary>
		public IFacebook _facebook;

		public PaymentService _paymentService;

		public IAnalyticsService _analyticsService;

		public IGameCenter _gameCenter;

		public IUriOpener _uriOpener;

		public IKeyboard _keyboard;

		public IDeviceInfo _deviceInfo;

		public FileCacheManager fileCacheManager;

		public IAdvertisement _advertisement;

		public IBraze _appboy;

		public ITextCommunicator _textCommunicator;

		public IMobileOneRewardWidget _oneRewardWidget;

		/// <summary>
		/// The registrations fall into three groups. RegisterInstance entries always yield the one
		/// object given to the constructor. SingleInstance types are built once per container and
		/// then shared. ExternallyOwned types keep Autofac's default of a new object per resolve,
		/// and the container does not dispose them.
		/// </summary>
		protected override void Load(ContainerBuilder builder) {
			IFacebook fb = this._facebook;
			// Each platform object is exposed only under the service type passed to As. Resolving
			// the object by its concrete runtime class will not find it.
			builder.RegisterInstance(fb).As(typeof(IFacebook));
			PaymentService paymentService = this._paymentService;
			builder.RegisterInstance(paymentService).As(typeof(PaymentService));
			IAnalyticsService analyticsService = this._analyticsService;
			builder.RegisterInstance(analyticsService).As(typeof(IAnalyticsService));
			IGameCenter gameCenter = this._gameCenter;
			builder.RegisterInstance(gameCenter).As(typeof(IGameCenter));
			IUriOpener uriOpener = this._uriOpener;
			builder.RegisterInstance(uriOpener).As(typeof(IUriOpener));
			IKeyboard keyboard = this._keyboard;
			builder.RegisterInstance(keyboard).As(typeof(IKeyboard));
			IDeviceInfo deviceInfo = this._deviceInfo;
			builder.RegisterInstance(deviceInfo).As(typeof(IDeviceInfo));
			IAdvertisement advertisement = this._advertisement;
			builder.RegisterInstance(advertisement).As(typeof(IAdvertisement));
			IBraze appboy = this._appboy;
			builder.RegisterInstance(appboy).As(typeof(IBraze));
			ITextCommunicator textCommunicator = this._textCommunicator;
			builder.RegisterInstance(textCommunicator).As(typeof(ITextCommunicator));
			FileCacheManager fileCacheManager = this.fileCacheManager;
			// This registers the concrete FileCacheManager instance. It is a separate service from
			// IFileCacheManager, which is registered further down with a different class, so the
			// two keys can yield unrelated objects.
			builder.RegisterInstance(fileCacheManager).As(typeof(FileCacheManager));
			IMobileOneRewardWidget mobileOneRewardWidget = this._oneRewardWidget;
			builder.RegisterInstance(mobileOneRewardWidget).As(typeof(IMobileOneRewardWidget));
			// With no As call, these three types are resolvable only by their own class. Each
			// resolve constructs a fresh controller.
			builder.RegisterType(typeof(DebugPopupController)).ExternallyOwned();
			builder.RegisterType(typeof(DebugController)).ExternallyOwned();
			builder.RegisterType(typeof(lorvinor.purchase.ui.common.controllers.PromotedPurchaseController)).ExternallyOwned();
			// Code that asks for the LoadImagesController base type receives the mobile subclass
			// instead. Because the registration is ExternallyOwned, a new controller is built on
			// every resolve.
			builder.RegisterType(typeof(MobileLoadImagesController)).As(typeof(LoadImagesController)).ExternallyOwned();
			// SingleInstance gives every consumer of LocalImageCache the same cache object within
			// this container.
			builder.RegisterType(typeof(MobileLocalImageCache)).As(typeof(LocalImageCache)).SingleInstance();
			builder.RegisterType(typeof(MobileDynamicConfigCache)).As(typeof(IDynamicConfigCache)).ExternallyOwned();
			// This shares one tracker across all resolves. Its constructor dependencies, such as
			// the IAnalyticsService instance registered above, are injected once when the tracker
			// is first built.
			builder.RegisterType(typeof(CsAnalyticsTracker)).As(typeof(IAnalyticsTracker)).SingleInstance();
			builder.RegisterType(typeof(AnalyticsLogReporter)).As(typeof(IAnalyticsLogReporter)).SingleInstance();
			builder.RegisterType(typeof(MobilePlatformDataProvider)).As(typeof(IPlatformDataProvider)).SingleInstance();
			builder.RegisterType(typeof(MobileAppboyService)).As(typeof(IAppboyService)).SingleInstance();
			builder.RegisterType(typeof(MobileGameCenterLogic)).As(typeof(IGameCenterLogic)).SingleInstance();
			builder.RegisterType(typeof(MobileKeyboardLogic)).As(typeof(IKeyboardLogic)).SingleInstance();
			builder.RegisterType(typeof(MobileTextCommunicatorLogic)).As(typeof(ITextCommunicatorLogic)).SingleInstance();
			builder.RegisterType(typeof(SaGetUrlParamsLogic)).As(typeof(IGetUrlParamsLogic)).SingleInstance();
			builder.RegisterType(typeof(SaGetUrlLogic)).As(typeof(IGetUrlLogic)).SingleInstance();
			builder.RegisterType(typeof(SaToggleSidebarLogic)).As(typeof(IToggleSidebarLogic)).SingleInstance();
			builder.RegisterType(typeof(SaShowLinksLogic)).As(typeof(IShowLinksLogic)).SingleInstance();
			// IPixelEventTracker is satisfied by the EmptyPixelEventTracker class. It is shared as
			// a single instance like the other trackers.
			builder.RegisterType(typeof(EmptyPixelEventTracker)).As(typeof(IPixelEventTracker)).SingleInstance();
			builder.RegisterType(typeof(AndroidKeyboardTracker)).As(typeof(IKeyboardTracker)).ExternallyOwned();
			builder.RegisterType(typeof(CsStorage)).As(typeof(IStorage)).SingleInstance();
			// Calling As replaces the default self-registration, so AsSelf is added back. Without
			// it, code resolving MobilePurchaseManager directly would fail.
			builder.RegisterType(typeof(MobilePurchaseManager)).As(typeof(IPurchaseManager)).AsSelf().ExternallyOwned();
			builder.RegisterType(typeof(CsUriProvider)).As(typeof(IUriProvider)).SingleInstance();
			builder.RegisterType(typeof(CsOpenUrlLogic)).As(typeof(IOpenUrlLogic)).SingleInstance();
			// One class serves both ILoginLogic and IFacebookSdk. There is no SingleInstance here,
			// so resolving each interface creates its own CsLoginLogic object; the two interfaces
			// do not share state through the container.
			builder.RegisterType(typeof(CsLoginLogic)).As(typeof(ILoginLogic), typeof(IFacebookSdk)).ExternallyOwned();
			builder.RegisterType(typeof(CsSocialNetworkRequestLogic)).As(typeof(ISocialNetworkRequestLogic)).ExternallyOwned();
			builder.RegisterType(typeof(CsAppRestartLogic)).As(typeof(IAppRestartLogic)).ExternallyOwned();
			// Because this is ExternallyOwned, disposing the container does not dispose these file
			// cache managers. Whoever resolves one is responsible for its cleanup.
			builder.RegisterType(typeof(CsFileCacheManager)).As(typeof(IFileCacheManager)).ExternallyOwned();
			builder.RegisterType(typeof(MobileRateAppLogic)).As(typeof(IRateAppLogic)).ExternallyOwned();
			builder.RegisterType(typeof(MobilePFUserDataRestoreService)).As(typeof(IPFUserDataRestoreService)).ExternallyOwned();
			builder.RegisterType(typeof(SaFlashToggleFullScreenLogic)).As(typeof(IToggleFullScreenLogic)).ExternallyOwned();
			builder.RegisterType(typeof(SaSendCrashLogic)).As(typeof(ISendCrashLogic)).ExternallyOwned();
			// Registrations made later in Load do not replace earlier ones here, since every
			// service type in this module is registered exactly once. If another module registers
			// the same interface, Autofac's default is that the last registration wins.
			builder.RegisterType(typeof(SaGetDeviceInfoLogic)).As(typeof(IGetDeviceInfoLogic)).ExternallyOwned();
		}
	}
}
