/*
 * Registers the game's shared services with an Autofac ContainerBuilder. The game object passed to
 * the constructor is kept in a field. When Autofac runs Load, that game is registered as an
 * existing instance, along with the thread environment and resource loader read from it. The
 * remaining registrations map concrete types to the service types other code resolves: most as one
 * shared instance per container, and a few building a new object on each resolve. Where a shared
 * type is exposed under several service types, each of those services returns the same object, and
 * many registrations first copy a small object array of types into a Type[] before passing it to
 * As.
 */
using System;

namespace lorvinor.bootstrap.common {
	/// <summary>
	/// An Autofac module that also implements hxautofac.IInjectable; it holds the game it was
	/// constructed with and turns it, and the services around it, into container registrations.
	/// </summary>
	public class CommonStaticTypesModule : global::Autofac.Module, global::hxautofac.IInjectable {
		/// <summary>
		/// Set only by the constructor and read by Load. Load dereferences it to reach Platform and
		/// the resource loader, so a null game makes Load fail no later than there.
		/// </summary>
		public global::lorvinor.PokerFriendsGame _game;
		public CommonStaticTypesModule(global::lorvinor.PokerFriendsGame game) {
			{
				this._game = game;
			}
		}
		/// <summary>
		/// Autofac calls this when the module is applied to the builder. It only records
		/// registrations: apart from the game, thread environment and resource loader read here,
		/// nothing is constructed now. Each SingleInstance service is built on its first resolve
		/// and then shared for the container's life.
		/// </summary>
		protected override void Load(global::Autofac.ContainerBuilder builder) {
			global::lorvinor.PokerFriendsGame game = this._game;
			// RegisterInstance hands Autofac this existing object, so the container never
			// constructs a PokerFriendsGame itself and the game's own constructor needs do not
			// matter here.
			global::Autofac.Builder.IRegistrationBuilder<global::lorvinor.PokerFriendsGame,global::Autofac.Builder.SimpleActivatorData,global::Autofac.Builder.SingleRegistrationStyle> gameRegistration = global::Autofac.RegistrationExtensions.RegisterInstance<global::lorvinor.PokerFriendsGame>(builder, game);
			// Each type listed must be one a PokerFriendsGame can be assigned to, or Autofac
			// rejects the registration when the container is built.
			global::Array<object> gameTypes = new global::Array<object>(new object[]{typeof(global::Evtero.Game), typeof(global::sydenor.common.PokerGame), typeof(global::lorvinor.PokerFriendsGame)});
			// Sized from the source array's length so the copy below fills every slot; for these
			// three types that is slots 0, 1 and 2.
			global::System.Type[] gameServices = new global::System.Type[gameTypes.length];
			{
				int index = 0;
				int count = gameTypes.length;
				// The loop stops once index reaches count; for a zero-length array it never runs
				// and As receives an empty array.
				while (index < count) {
					// index++ yields the old value, so current runs 0, 1, 2 while index ends at 3
					// and ends the loop.
					int current = index++;
					// The cast from object to Type throws InvalidCastException for any entry that
					// is not a Type; every entry here comes from typeof.
					gameServices[current] = (global::System.Type) gameTypes[current];
				}
			}
			// ExternallyOwned keeps the container from disposing the game when the container is
			// disposed, because the game is created and owned outside the container. All three
			// service types resolve to the same instance, so anything asking for Evtero.Game,
			// PokerGame or PokerFriendsGame gets this one object.
			gameRegistration.As(gameServices).SingleInstance().ExternallyOwned();
			// Reads the GameThreadEnvironment member of the game's Platform by name through the
			// haxe runtime's getField, then casts it. A value that is not an IThreadEnvironment
			// throws InvalidCastException while Load runs. The environment is captured at this
			// moment, so the platform must already hold it when the module is applied.
			global::Evtero.Threading.IThreadEnvironment threadEnvironment = (global::Evtero.Threading.IThreadEnvironment)haxe.lang.Runtime.getField(((global::Evtero.Game)this._game).Platform, "GameThreadEnvironment", 853824695, true);
			// Registered as the captured object, so every resolve of IThreadEnvironment returns
			// this same environment rather than one built by the container.
			global::Autofac.Builder.IRegistrationBuilder<global::Evtero.Threading.IThreadEnvironment,global::Autofac.Builder.SimpleActivatorData,global::Autofac.Builder.SingleRegistrationStyle> threadEnvironmentRegistration = global::Autofac.RegistrationExtensions.RegisterInstance<global::Evtero.Threading.IThreadEnvironment>(builder, threadEnvironment);
			global::Array<object> threadEnvironmentTypes = new global::Array<object>(new object[]{typeof(global::Evtero.Threading.IThreadEnvironment)});
			// The same copy as for the game's types, with a single entry, so the loop below runs
			// once and fills slot 0 only.
			global::System.Type[] threadEnvironmentServices = new global::System.Type[threadEnvironmentTypes.length];
			{
				int index = 0;
				int count = threadEnvironmentTypes.length;
				while (index < count) {
					int current = index++;
					threadEnvironmentServices[current] = (global::System.Type) threadEnvironmentTypes[current];
				}
			}
			// ExternallyOwned because the environment comes from the platform. The container hands
			// it out but does not dispose it when the container itself is disposed.
			threadEnvironmentRegistration.As(threadEnvironmentServices).SingleInstance().ExternallyOwned();
			// Taken from the game's resource loader getter at Load time; whatever it returns then
			// is what IPrioritizedResourceLoader resolves to for the container's whole life.
			global::lorvinor.common.resources.IPrioritizedResourceLoader resourceLoader = this._game.get_resourceLoader();
			global::Autofac.Builder.IRegistrationBuilder<global::lorvinor.common.resources.IPrioritizedResourceLoader,global::Autofac.Builder.SimpleActivatorData,global::Autofac.Builder.SingleRegistrationStyle> resourceLoaderRegistration = global::Autofac.RegistrationExtensions.RegisterInstance<global::lorvinor.common.resources.IPrioritizedResourceLoader>(builder, resourceLoader);
			global::Array<object> resourceLoaderTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.common.resources.IPrioritizedResourceLoader)});
			global::System.Type[] resourceLoaderServices = new global::System.Type[resourceLoaderTypes.length];
			{
				int index = 0;
				int count = resourceLoaderTypes.length;
				while (index < count) {
					int current = index++;
					resourceLoaderServices[current] = (global::System.Type) resourceLoaderTypes[current];
				}
			}
			// ExternallyOwned and SingleInstance both set options on the one registration, so
			// their order in this chain has no effect on the result.
			resourceLoaderRegistration.As(resourceLoaderServices).ExternallyOwned().SingleInstance();
			// SceneFactory has no As, so it is resolvable only by its own type. Its constructor
			// parameter named platformSuffix is always given null by name, and any other
			// constructor parameters are filled by the container.
			global::Autofac.RegistrationExtensions.WithParameter<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::sydenor.common.ui.SceneFactory)), new global::Autofac.NamedParameter("platformSuffix", default(object))).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.presenters.SpinnerOverlayFactory))).SingleInstance();
			// SingleInstance is set before the services are added. Both calls configure the same
			// registration, so after As below, IEventDispatcher and EventDispatcher resolve to one
			// shared dispatcher.
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> eventDispatcherRegistration = ((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.events.EventDispatcher))).SingleInstance();
			// The concrete type is listed among the services because As replaces the default self
			// service of a RegisterType registration. If it were dropped from this list,
			// EventDispatcher itself could no longer be resolved.
			global::Array<object> eventDispatcherTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.events.IEventDispatcher), typeof(global::lorvinor.events.EventDispatcher)});
			global::System.Type[] eventDispatcherServices = new global::System.Type[eventDispatcherTypes.length];
			{
				int index = 0;
				int count = eventDispatcherTypes.length;
				while (index < count) {
					int current = index++;
					eventDispatcherServices[current] = (global::System.Type) eventDispatcherTypes[current];
				}
			}
			eventDispatcherRegistration.As(eventDispatcherServices);
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.logic.StubUserLogic))).SingleInstance();
			// DynamicConfigWrapper is exposed both as itself and as IProjectConfig, sharing one
			// instance.
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> dynamicConfigRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.dynamicconfig.DynamicConfigWrapper));
			// AsSelf keeps the concrete type resolvable even after As adds IProjectConfig below;
			// without it only the interface would resolve.
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> dynamicConfigSelfRegistration = global::Autofac.RegistrationExtensions.AsSelf<object,global::Autofac.Builder.ConcreteReflectionActivatorData>(dynamicConfigRegistration);
			global::Array<object> dynamicConfigTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.dynamicconfig.IProjectConfig)});
			global::System.Type[] dynamicConfigServices = new global::System.Type[dynamicConfigTypes.length];
			{
				int index = 0;
				int count = dynamicConfigTypes.length;
				while (index < count) {
					int current = index++;
					dynamicConfigServices[current] = (global::System.Type) dynamicConfigTypes[current];
				}
			}
			// SingleInstance here covers both services of the registration, so code asking for
			// DynamicConfigWrapper and code asking for IProjectConfig see the same object.
			dynamicConfigSelfRegistration.As(dynamicConfigServices).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.dynamicconfig.DynamicConfigParser))).SingleInstance();
			// With As given and no AsSelf, RawDynamicConfig is resolvable only as
			// IRawDynamicConfig; asking for the concrete type fails. DynamicConfigParser, just
			// above, has no As and is therefore resolvable only by its own type.
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> rawConfigRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.dynamicconfig.RawDynamicConfig));
			global::Array<object> rawConfigTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.dynamicconfig.IRawDynamicConfig)});
			global::System.Type[] rawConfigServices = new global::System.Type[rawConfigTypes.length];
			{
				int index = 0;
				int count = rawConfigTypes.length;
				while (index < count) {
					int current = index++;
					rawConfigServices[current] = (global::System.Type) rawConfigTypes[current];
				}
			}
			rawConfigRegistration.As(rawConfigServices).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.service.Vibrator))).SingleInstance();
			// RequestManager is one instance shared by consumers of IRequestManager and of the
			// concrete type, which is listed explicitly so it stays resolvable after As.
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> requestManagerRegistration = ((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.servercommunication.RequestManager))).SingleInstance();
			global::Array<object> requestManagerTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.servercommunication.IRequestManager), typeof(global::lorvinor.servercommunication.RequestManager)});
			global::System.Type[] requestManagerServices = new global::System.Type[requestManagerTypes.length];
			{
				int index = 0;
				int count = requestManagerTypes.length;
				while (index < count) {
					int current = index++;
					requestManagerServices[current] = (global::System.Type) requestManagerTypes[current];
				}
			}
			requestManagerRegistration.As(requestManagerServices);
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::sydenor.common.network.WebImageLoader))).SingleInstance();
			// SessionTrackingService is reachable only through ISessionTrackingService, as one
			// instance per container.
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> sessionTrackingRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.sessiontracking.SessionTrackingService));
			global::Array<object> sessionTrackingTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.sessiontracking.ISessionTrackingService)});
			global::System.Type[] sessionTrackingServices = new global::System.Type[sessionTrackingTypes.length];
			{
				int index = 0;
				int count = sessionTrackingTypes.length;
				while (index < count) {
					int current = index++;
					sessionTrackingServices[current] = (global::System.Type) sessionTrackingTypes[current];
				}
			}
			sessionTrackingRegistration.As(sessionTrackingServices).SingleInstance();
			// One Balance object serves every consumer of IBalance, so a change made through one
			// holder is visible through all the others.
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> balanceRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::britevex.shared.common.model.Balance));
			global::Array<object> balanceTypes = new global::Array<object>(new object[]{typeof(global::britevex.shared.common.model.IBalance)});
			global::System.Type[] balanceServices = new global::System.Type[balanceTypes.length];
			{
				int index = 0;
				int count = balanceTypes.length;
				while (index < count) {
					int current = index++;
					balanceServices[current] = (global::System.Type) balanceTypes[current];
				}
			}
			balanceRegistration.As(balanceServices).SingleInstance();
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> appDataRegistration = ((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.data.providers.AppDataProvider))).SingleInstance();
			// AppDataProvider answers for IApplicationManifest and for its own type with the
			// single instance set on its registration.
			global::Array<object> appDataTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.data.memprovider.IApplicationManifest), typeof(global::lorvinor.data.providers.AppDataProvider)});
			global::System.Type[] appDataServices = new global::System.Type[appDataTypes.length];
			{
				int index = 0;
				int count = appDataTypes.length;
				while (index < count) {
					int current = index++;
					appDataServices[current] = (global::System.Type) appDataTypes[current];
				}
			}
			appDataRegistration.As(appDataServices);
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> userDataRegistration = ((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.data.providers.UserDataProvider))).SingleInstance();
			// One UserDataProvider serves all four listed types. In this module
			// ISessionDataProvider is served by this object, while the SessionDataProvider type
			// registered below has no As and resolves only as itself.
			global::Array<object> userDataTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.data.memprovider.ICredentialsStorage), typeof(global::lorvinor.data.providers.UserDataProvider), typeof(global::lorvinor.data.providers.IUserDataProvider), typeof(global::lorvinor.data.providers.ISessionDataProvider)});
			global::System.Type[] userDataServices = new global::System.Type[userDataTypes.length];
			{
				int index = 0;
				int count = userDataTypes.length;
				while (index < count) {
					int current = index++;
					userDataServices[current] = (global::System.Type) userDataTypes[current];
				}
			}
			// SingleInstance was already set on this registration, so the four services added here
			// share that one object.
			userDataRegistration.As(userDataServices);
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.authentication.services.data.providers.MergeDataProvider))).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.data.providers.SessionDataProvider))).SingleInstance();
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> abTestRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.data.providers.ABTestProvider));
			// AsSelf keeps ABTestProvider resolvable by its own type once IAbTestProvider is added
			// below; both share one instance.
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> abTestSelfRegistration = global::Autofac.RegistrationExtensions.AsSelf<object,global::Autofac.Builder.ConcreteReflectionActivatorData>(abTestRegistration);
			global::Array<object> abTestTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.data.providers.IAbTestProvider)});
			global::System.Type[] abTestServices = new global::System.Type[abTestTypes.length];
			{
				int index = 0;
				int count = abTestTypes.length;
				while (index < count) {
					int current = index++;
					abTestServices[current] = (global::System.Type) abTestTypes[current];
				}
			}
			abTestSelfRegistration.As(abTestServices).SingleInstance();
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> appStateRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.service.AppStateNotificator));
			global::Array<object> appStateTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.service.IAppStateNotificator)});
			global::System.Type[] appStateServices = new global::System.Type[appStateTypes.length];
			{
				int index = 0;
				int count = appStateTypes.length;
				while (index < count) {
					int current = index++;
					appStateServices[current] = (global::System.Type) appStateTypes[current];
				}
			}
			// As adds the interface, and AsSelf below adds the concrete type back, since As alone
			// would have removed it.
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> appStateInterfaceRegistration = appStateRegistration.As(appStateServices);
			// SingleInstance applies to the whole registration, so IAppStateNotificator and
			// AppStateNotificator resolve to one shared notificator.
			global::Autofac.RegistrationExtensions.AsSelf<object,global::Autofac.Builder.ConcreteReflectionActivatorData>(appStateInterfaceRegistration).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.data.providers.AppSettingsProvider))).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.controllers.GoalsCompaignController))).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.sound.SoundController))).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.data.providers.AppboyUserDataProvider))).SingleInstance();
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> analyticsStorageRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.controllers.analytics.AnalyticsServerStorage));
			global::Array<object> analyticsStorageTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.controllers.analytics.IAnalyticsServerStorage)});
			global::System.Type[] analyticsStorageServices = new global::System.Type[analyticsStorageTypes.length];
			{
				int index = 0;
				int count = analyticsStorageTypes.length;
				while (index < count) {
					int current = index++;
					analyticsStorageServices[current] = (global::System.Type) analyticsStorageTypes[current];
				}
			}
			// AnalyticsServerStorage is reachable only as IAnalyticsServerStorage.
			// ConfigurableResourceMonitor, registered right after, is ExternallyOwned with no
			// lifetime set, so each resolve builds a new monitor and the container never disposes
			// any of them.
			analyticsStorageRegistration.As(analyticsStorageServices).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.common.resources.ConfigurableResourceMonitor))).ExternallyOwned();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.assets.BackgroundsResourceMonitor))).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.ServerPopupStorage))).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.RateUsNativeLogic))).SingleInstance();
			// IDebugDisplay is served by DebugDisplayStub, with one instance per container.
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> debugDisplayRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.debuginfo.display.DebugDisplayStub));
			global::Array<object> debugDisplayTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.debuginfo.display.IDebugDisplay)});
			global::System.Type[] debugDisplayServices = new global::System.Type[debugDisplayTypes.length];
			{
				int index = 0;
				int count = debugDisplayTypes.length;
				while (index < count) {
					int current = index++;
					debugDisplayServices[current] = (global::System.Type) debugDisplayTypes[current];
				}
			}
			debugDisplayRegistration.As(debugDisplayServices).SingleInstance();
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> networkMonitorRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::core.network.NetworkStatusMonitor));
			global::Array<object> networkMonitorTypes = new global::Array<object>(new object[]{typeof(global::core.network.INetworkStatusMonitor)});
			global::System.Type[] networkMonitorServices = new global::System.Type[networkMonitorTypes.length];
			{
				int index = 0;
				int count = networkMonitorTypes.length;
				while (index < count) {
					int current = index++;
					networkMonitorServices[current] = (global::System.Type) networkMonitorTypes[current];
				}
			}
			// No lifetime is set, so Autofac's default applies: every resolve of
			// INetworkStatusMonitor builds a new NetworkStatusMonitor, and consumers do not share
			// one monitor's state.
			networkMonitorRegistration.As(networkMonitorServices);
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.socialcenter.SocialDataProvider))).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.servercommunication.bonusservice.BonusServiceWrapper))).SingleInstance();
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> multiplierFormatterRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.formatting.multiplier.PercentMultiplierFormatter));
			global::Array<object> multiplierFormatterTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.formatting.multiplier.IMultiplierFormatter)});
			global::System.Type[] multiplierFormatterServices = new global::System.Type[multiplierFormatterTypes.length];
			{
				int index = 0;
				int count = multiplierFormatterTypes.length;
				while (index < count) {
					int current = index++;
					multiplierFormatterServices[current] = (global::System.Type) multiplierFormatterTypes[current];
				}
			}
			// As replaces the self service, and AsSelf on the next line restores it, so the
			// formatter resolves both as IMultiplierFormatter and as PercentMultiplierFormatter.
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> multiplierFormatterInterfaceRegistration = multiplierFormatterRegistration.As(multiplierFormatterServices);
			// SingleInstance after AsSelf covers both services, so both return the same
			// PercentMultiplierFormatter.
			global::Autofac.RegistrationExtensions.AsSelf<object,global::Autofac.Builder.ConcreteReflectionActivatorData>(multiplierFormatterInterfaceRegistration).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.formatting.time.LeftTimeFormatter))).SingleInstance();
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> timeProviderRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.utils.time.CurrentTimeProvider));
			global::Array<object> timeProviderTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.utils.time.ICurrentTimeProvider)});
			global::System.Type[] timeProviderServices = new global::System.Type[timeProviderTypes.length];
			{
				int index = 0;
				int count = timeProviderTypes.length;
				while (index < count) {
					int current = index++;
					timeProviderServices[current] = (global::System.Type) timeProviderTypes[current];
				}
			}
			// The container creates one CurrentTimeProvider on first resolve of
			// ICurrentTimeProvider, but because of ExternallyOwned it does not dispose it with the
			// container.
			timeProviderRegistration.As(timeProviderServices).ExternallyOwned().SingleInstance();
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> tableAnalyticsRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.controllers.analytics.GameTableAnalyticsModule));
			global::Array<object> tableAnalyticsTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.controllers.analytics.IGameTableAnalyticsModule)});
			global::System.Type[] tableAnalyticsServices = new global::System.Type[tableAnalyticsTypes.length];
			{
				int index = 0;
				int count = tableAnalyticsTypes.length;
				while (index < count) {
					int current = index++;
					tableAnalyticsServices[current] = (global::System.Type) tableAnalyticsTypes[current];
				}
			}
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> tableAnalyticsInterfaceRegistration = tableAnalyticsRegistration.As(tableAnalyticsServices);
			// GameTableAnalyticsModule resolves as itself and as IGameTableAnalyticsModule with
			// one shared instance. ExternallyOwned leaves its disposal to code outside the
			// container.
			global::Autofac.RegistrationExtensions.AsSelf<object,global::Autofac.Builder.ConcreteReflectionActivatorData>(tableAnalyticsInterfaceRegistration).ExternallyOwned().SingleInstance();
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> roomIdExtractorRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.serverpopup.roomunlocked.UnlockedRoomIdExtractor));
			global::Array<object> roomIdExtractorTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.serverpopup.roomunlocked.IUnlockedRoomIdExtractor)});
			global::System.Type[] roomIdExtractorServices = new global::System.Type[roomIdExtractorTypes.length];
			{
				int index = 0;
				int count = roomIdExtractorTypes.length;
				while (index < count) {
					int current = index++;
					roomIdExtractorServices[current] = (global::System.Type) roomIdExtractorTypes[current];
				}
			}
			// UnlockedRoomIdExtractor is reachable only through IUnlockedRoomIdExtractor, as one
			// instance.
			roomIdExtractorRegistration.As(roomIdExtractorServices).SingleInstance();
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> handsStatisticsRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.data.providers.playerhands.PlayerHandsStatisticsProvider));
			// One PlayerHandsStatisticsProvider answers both interfaces, so anything given
			// IPlayedHandEventsListener works on the same object that
			// IPlayerHandsStatisticsProvider consumers read.
			global::Array<object> handsStatisticsTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.data.providers.playerhands.IPlayerHandsStatisticsProvider), typeof(global::lorvinor.data.providers.playerhands.IPlayedHandEventsListener)});
			global::System.Type[] handsStatisticsServices = new global::System.Type[handsStatisticsTypes.length];
			{
				int index = 0;
				int count = handsStatisticsTypes.length;
				while (index < count) {
					int current = index++;
					handsStatisticsServices[current] = (global::System.Type) handsStatisticsTypes[current];
				}
			}
			// SingleInstance is what makes the two interfaces above share one object; without it
			// each would get its own provider with separate state.
			handsStatisticsRegistration.As(handsStatisticsServices).SingleInstance();
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> timerFactoryRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.utils.timer.TimerFactory));
			global::Array<object> timerFactoryTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.utils.timer.ITimerFactory)});
			global::System.Type[] timerFactoryServices = new global::System.Type[timerFactoryTypes.length];
			{
				int index = 0;
				int count = timerFactoryTypes.length;
				while (index < count) {
					int current = index++;
					timerFactoryServices[current] = (global::System.Type) timerFactoryTypes[current];
				}
			}
			// TimerFactory is reachable only as ITimerFactory, one instance per container.
			timerFactoryRegistration.As(timerFactoryServices).SingleInstance();
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> purchaseFacadeRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.purchase.PurchaseFacade));
			global::Array<object> purchaseFacadeTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.purchase.IPurchaseFacade)});
			global::System.Type[] purchaseFacadeServices = new global::System.Type[purchaseFacadeTypes.length];
			{
				int index = 0;
				int count = purchaseFacadeTypes.length;
				while (index < count) {
					int current = index++;
					purchaseFacadeServices[current] = (global::System.Type) purchaseFacadeTypes[current];
				}
			}
			// PurchaseFacade is reachable only as IPurchaseFacade, one instance per container.
			purchaseFacadeRegistration.As(purchaseFacadeServices).SingleInstance();
			// The payment server (NPS) serves both the pages (with their options' art from the
			// asset packs) and the purchases; each purchase gets its own executor builder, which
			// keeps that purchase's settings.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.purchase.framework.nps.communicators.NewPaymentServerCommunicator)).As(new global::System.Type[]{typeof(global::lorvinor.purchase.framework.nps.communicators.INewPaymentServerCommunicator)}).SingleInstance();
			// The assets communicator and the assets service below are each one shared instance,
			// reachable only through their interfaces.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.assets.communicators.AssetsCommunicator)).As(new global::System.Type[]{typeof(global::lorvinor.assets.communicators.IAssetsCommunicator)}).SingleInstance();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.assets.services.AssetsService)).As(new global::System.Type[]{typeof(global::lorvinor.assets.services.IAssetsService)}).SingleInstance();
			// One NewPaymentService object answers both IPaymentService and IPaymentPageService,
			// so page calls and purchase calls reach the same instance and any state it keeps.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.purchase.framework.nps.services.NewPaymentService)).As(new global::System.Type[]{typeof(global::lorvinor.purchase.framework.common.services.IPaymentService), typeof(global::lorvinor.purchase.framework.common.services.IPaymentPageService)}).SingleInstance();
			// With no SingleInstance, each resolve builds a fresh PurchaseExecutorBuilder.
			// ExternallyOwned means the container never disposes these, so whoever resolves one
			// owns it.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.purchase.framework.common.services.PurchaseExecutorBuilder)).As(new global::System.Type[]{typeof(global::lorvinor.purchase.framework.common.services.IPurchaseExecutorBuilder)}).ExternallyOwned();
			// The old payment server's communicator is registered alongside the new one under its
			// own interface, as one shared instance.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.purchase.framework.ops.communicators.OldPaymentServerCommunicator)).As(new global::System.Type[]{typeof(global::lorvinor.purchase.framework.ops.communicators.IOldPaymentServerCommunicator)}).SingleInstance();
			// IFastPurchaseTargetAmountCalculationStrategy resolves to one shared
			// FastPurchaseTargetAmountCalculationStrategy.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseTargetAmountCalculationStrategy)).As(new global::System.Type[]{typeof(global::lorvinor.purchase.ui.paymentpage.fastpurchase.IFastPurchaseTargetAmountCalculationStrategy)}).SingleInstance();
			global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle> gesturesTranslatorRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.input.GlobalGesturesTranslator));
			global::Array<object> gesturesTranslatorTypes = new global::Array<object>(new object[]{typeof(global::lorvinor.input.IGlobalGesturesTranslator)});
			global::System.Type[] gesturesTranslatorServices = new global::System.Type[gesturesTranslatorTypes.length];
			{
				int index = 0;
				int count = gesturesTranslatorTypes.length;
				while (index < count) {
					int current = index++;
					gesturesTranslatorServices[current] = (global::System.Type) gesturesTranslatorTypes[current];
				}
			}
			// GlobalGesturesTranslator is reachable only as IGlobalGesturesTranslator; being one
			// instance, every consumer shares the same translator.
			gesturesTranslatorRegistration.As(gesturesTranslatorServices).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.dynamicpreloader.DynamicPreloaderLogic))).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.genericbackground.GenericBackgroundService))).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.genericbackground.GenericBackgroundPresenter))).SingleInstance();
			((global::Autofac.Builder.IRegistrationBuilder<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>)global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.models.MessagingServiceInitializationState))).SingleInstance();
			// -- The server messaging: one STOMP connection over one WebSocket for the game, with the settings read from the dynamic config when the service is first resolved (after the login). --
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.messaging.MessagingSettings)).As(new global::System.Type[]{typeof(global::lorvinor.messaging.IMessagingSettings), typeof(global::messaging.stomp.IStompSettings), typeof(global::websockets.IWebSocketMessageClientSettings)}).SingleInstance();
			// The MessagingSettings just above serves three settings interfaces from one object.
			// This interface lives in the WebSockets namespace rather than the lowercase
			// websockets one used by the neighbouring types, so a consumer has to ask for exactly
			// this type.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.websockets.HttpProxyProvider)).As(new global::System.Type[]{typeof(global::WebSockets.IHttpProxyProvider)}).SingleInstance();
			// Together with the single WebSocketConnection and STOMP connection below, each a
			// SingleInstance, the container holds one client, one connection and one STOMP layer
			// for its life.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.websockets.CsWebSocketMessageClientAdapter)).As(new global::System.Type[]{typeof(global::websockets.IWebSocketMessageClient)}).SingleInstance();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::messaging.websockets.WebSocketConnection)).As(new global::System.Type[]{typeof(global::messaging.websockets.IWebSocketConnection)}).SingleInstance();
			// The STOMP sender is one shared instance reachable only through IStompSender.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::messaging.stomp.StompOverWebSocketsSender)).As(new global::System.Type[]{typeof(global::messaging.stomp.IStompSender)}).SingleInstance();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::messaging.stomp.StompOverWebSocketsConnection)).As(new global::System.Type[]{typeof(global::messaging.stomp.IStompOverWebSocketsConnection)}).SingleInstance();
			// AmbientTaskFactoryTaskBool has no As, so it is resolvable only by its own type, as
			// one shared instance.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::messaging.AmbientTaskFactoryTaskBool)).SingleInstance();
			// IBackoffConfiguration resolves to MessagingBackoffConfiguration, one instance per
			// container.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.messaging.MessagingBackoffConfiguration)).As(new global::System.Type[]{typeof(global::messaging.IBackoffConfiguration)}).SingleInstance();
			// IErrorRecognizer resolves to UnauthorizedErrorRecognizer; with this single
			// registration in the module, it is what the messaging code gets for that interface.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.messaging.relogin.UnauthorizedErrorRecognizer)).As(new global::System.Type[]{typeof(global::messaging.IErrorRecognizer)}).SingleInstance();
			// The connect strategy is exposed only through IMessagingConnectStrategy closed over
			// STOMP connect and disconnect data that wrap the WebSocket data. A consumer must
			// request exactly this closed generic type to receive it.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::messaging.stomp.StompOverWebSocketsConnectStrategy)).As(new global::System.Type[]{typeof(global::messaging.IMessagingConnectStrategy<global::messaging.stomp.StompConnectData<global::messaging.websockets.WebSocketConnectData>, global::messaging.stomp.StompDisconnectData<global::messaging.websockets.WebSocketDisconnectData>>)}).SingleInstance();
			// IAdditionalDataProvider resolves to the one SessionAdditionalDataProvider.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.messaging.SessionAdditionalDataProvider)).As(new global::System.Type[]{typeof(global::messaging.IAdditionalDataProvider)}).SingleInstance();
			// IReloginExecutor resolves to one shared ReloginExecutor.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.messaging.relogin.ReloginExecutor)).As(new global::System.Type[]{typeof(global::lorvinor.messaging.relogin.IReloginExecutor)}).SingleInstance();
			// The converter is registered under the closed IMessageConverter for StompMessage and
			// JsonPayload, so only requests for that exact pairing receive it.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.messaging.StompJsonConverter)).As(new global::System.Type[]{typeof(global::messaging.IMessageConverter<global::messaging.stomp.StompMessage, global::lorvinor.messaging.JsonPayload>)}).SingleInstance();
			// BaseMessenger is registered as the closed generic over StompMessage and JsonPayload,
			// and with no As it is resolvable only as that exact closed type. Its constructor
			// parameter named logTag is always given the string StompMessenger, while its other
			// parameters come from the container.
			global::Autofac.RegistrationExtensions.WithParameter<object,global::Autofac.Builder.ConcreteReflectionActivatorData,global::Autofac.Builder.SingleRegistrationStyle>(global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.messaging.messenger.BaseMessenger<global::messaging.stomp.StompMessage, global::lorvinor.messaging.JsonPayload>)), new global::Autofac.NamedParameter("logTag", "StompMessenger")).SingleInstance();
			// IMessagingService resolves to one StompMessagingService built from the single
			// connection chain registered above.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.messaging.StompMessagingService)).As(new global::System.Type[]{typeof(global::lorvinor.messaging.IMessagingService)}).SingleInstance();
			// -- The services the start and the login resolve by their interfaces. --
			// The servers' configs the game can choose from (the server picker and the dynamic config read them).
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.config.ConfigsListProvider)).As(new global::System.Type[]{typeof(global::lorvinor.config.IConfigsListProvider)}).SingleInstance();
			// The login's services: the game's own login, Facebook's, the claimed special actions and the segmentation of the player.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.authentication.services.AuthService)).As(new global::System.Type[]{typeof(global::lorvinor.authentication.services.IAuthService)}).SingleInstance();
			// FbAuthService is listed both as its interface and as itself, so both requests return
			// the same shared object.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.authentication.services.FbAuthService)).As(new global::System.Type[]{typeof(global::lorvinor.authentication.services.IFbAuthService), typeof(global::lorvinor.authentication.services.FbAuthService)}).SingleInstance();
			// ClaimSpecialActionService is likewise exposed as its interface and its own type,
			// sharing one instance.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.controllers.ClaimSpecialActionService)).As(new global::System.Type[]{typeof(global::lorvinor.controllers.IClaimSpecialActionService), typeof(global::lorvinor.controllers.ClaimSpecialActionService)}).SingleInstance();
			// The segmentation communicator is reachable only through its interface, one instance
			// per container.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.servercommunication.segmentation.SegmentationServiceCommunicator)).As(new global::System.Type[]{typeof(global::lorvinor.servercommunication.segmentation.ISegmentationServiceCommunicator)}).SingleInstance();
			// The segmentation keeps the player's segments once read, so it is one for the game.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.servercommunication.segmentation.SegmentationService)).As(new global::System.Type[]{typeof(global::lorvinor.servercommunication.segmentation.ISegmentationService), typeof(global::lorvinor.servercommunication.segmentation.SegmentationService)}).SingleInstance();
			// The stored login data (the user a second start logs in with).
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.authentication.helpers.LoginHelper)).As(new global::System.Type[]{typeof(global::lorvinor.authentication.helpers.IAuthDataStorage), typeof(global::lorvinor.authentication.helpers.LoginHelper)}).SingleInstance();
			// ISocialNetworkDataService resolves to one shared SocialNetworkDataService.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.authentication.services.SocialNetworkDataService)).As(new global::System.Type[]{typeof(global::lorvinor.authentication.services.ISocialNetworkDataService)}).SingleInstance();
			// Players' profiles (the game server's and the profile service's), the player's own statistics and balance read again, the profile card's amounts.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.profile.ProfileServiceCommunicator)).As(new global::System.Type[]{typeof(global::lorvinor.profile.IProfileServiceCommunicator)}).SingleInstance();
			// Each profile service here is its own single instance, reachable only through its own
			// interface.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.profile.GetPlayerProfileService)).As(new global::System.Type[]{typeof(global::lorvinor.profile.IGetPlayerProfileService)}).SingleInstance();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.profile.UpdatePlayerStatisticsService)).As(new global::System.Type[]{typeof(global::lorvinor.profile.IUpdatePlayerStatisticsService)}).SingleInstance();
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.profile.UpdatePlayerBalanceService)).As(new global::System.Type[]{typeof(global::lorvinor.profile.IUpdatePlayerBalanceService)}).SingleInstance();
			// IProfilePopupAmountFormatter resolves to one shared ProfilePopupAmountFormatter.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.profile.ProfilePopupAmountFormatter)).As(new global::System.Type[]{typeof(global::lorvinor.profile.IProfilePopupAmountFormatter)}).SingleInstance();
			// The event stream: one stream with its variables and batch, its sender and the game's tracker on it.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::eventstreaming.EventStreaming)).As(new global::System.Type[]{typeof(global::eventstreaming.IEventStreaming)}).SingleInstance();
			// IEventSender resolves to the one EventStreamSender, shared with any other consumer
			// of that interface.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.analytics.eventstreaming.EventStreamSender)).As(new global::System.Type[]{typeof(global::eventstreaming.IEventSender)}).SingleInstance();
			// IEventStreamTracker resolves to one shared EventStreamTracker.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.analytics.eventstreaming.EventStreamTracker)).As(new global::System.Type[]{typeof(global::lorvinor.analytics.eventstreaming.IEventStreamTracker)}).SingleInstance();
			// The Telrania API sender the GDPR and slot communicators send through.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator)).As(new global::System.Type[]{typeof(global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator)}).SingleInstance();
			// The table's parts its controllers take by their interfaces: amounts, players' chat bubbles.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.formatting.gametable.GameTableFormatter)).As(new global::System.Type[]{typeof(global::lorvinor.formatting.gametable.IGameTableFormatter)}).SingleInstance();
			// No SingleInstance is set: each resolve of IShowPlayerMessageStrategy builds a new
			// strategy, so its holders share no state through it.
			global::Autofac.RegistrationExtensions.RegisterType(builder, typeof(global::lorvinor.gametable.chat.playermessage.ShowPlayerMessageInFewOneLineTextNodesStrategy)).As(new global::System.Type[]{typeof(global::lorvinor.gametable.chat.playermessage.IShowPlayerMessageStrategy)});
			// -- end of the start's services --
		}
	}
}
