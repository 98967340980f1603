/*
 * Tracks the rings feature for the signed-in user: whether it is enabled, the rings progress data,
 * asset loading state and a stream of update messages. Login and logout signals drive initialize
 * and deinitialize. Initialize first tears down any earlier run, then creates a fresh cancellation
 * source and starts an asynchronous chain that begins with updateFeatureState. The shared fields
 * _ringsFeatureState, data, _messagingQueue and _subscriptionToken are what the readiness getters
 * read and what deinitialize resets, so after logout dataReady, featureEnabled and the getters
 * built on them report false. Incoming messages pass through onMessage into a queue that hands
 * them one by one to onInternalQueueMessage, and the members at the end expose fields and methods
 * by name to the haxe.lang runtime.
 */
using System.Threading;
using haxe.lang;
using System.Linq;
using momo.signals;

namespace heat.rings{
	/// <summary>
	/// Carries the rings provider, update-notifier and availability roles at once; its lifetime
	/// runs from construction (which may start initialization right away) to Dispose, with
	/// initialize and deinitialize possibly alternating many times in between as the user logs in
	/// and out.
	/// </summary>
	public class RingsService : haxe.lang.HxObject, global::heat.rings.IRingsDataProvider, IHxObject, global::heat.rings.updates.IRingsUpdatesNotifier, global::heat.rings.IRingsAvailabilityProvider, global::System.IDisposable, global::hxautofac.IInjectable {
		/// <summary>
		/// Topic string passed to messenger.subscribe in initializeMessaging; set once in the
		/// static constructor.
		/// </summary>
		public static string RING_EVENT;
		/// <summary>
		/// Dynamic-config key read by get_levelLimit; when the config has no integer under it,
		/// get_levelLimit falls back to 5.
		/// </summary>
		public static string RINGS_LEVEL_LIMIT_CONFIG_KEY;
		/// <summary>
		/// Source of getRingsProfile and of getRingsProgress, which loadRingsData calls only while
		/// the feature is enabled.
		/// </summary>
		public global::heat.rings.communicator.IRingsServerCommunicator _serverCommunicator;
		/// <summary>
		/// Owns the list of external update subscribers; subscribeForUpdates,
		/// unsubscribeFromUpdates and isSubscribed forward straight to it.
		/// </summary>
		public global::heat.rings.updates.RingUpdatesHandler _updatesHandler;
		public global::lorvinor.dynamicconfig.IProjectConfig _projectConfig;
		public global::lorvinor.authentication.services.ILoginNotificationService _loginNotificationService;
		/// <summary>
		/// Used only in initializeMessaging, to resolve IMessagingService on demand with TryResolve
		/// rather than through the constructor.
		/// </summary>
		public global::Autofac.IComponentContext _componentContext;
		/// <summary>
		/// One half of get_isErrorState; deinitialize does not reset it, so a value of true
		/// survives a logout and a later initialize.
		/// </summary>
		public bool _dataLoadingError;
		/// <summary>
		/// Rings progress; null means not loaded, which makes get_dataReady false. deinitialize
		/// sets it back to null.
		/// </summary>
		public global::heat.rings.dto.RingsDto data;
		/// <summary>
		/// Created in the constructor; this class holds it for listeners and does not raise it
		/// anywhere in these methods.
		/// </summary>
		public global::momo.signals.SignalBase0 dataChanged;
		/// <summary>
		/// Dispose counts its remaining listeners and logs a warning if any are still attached.
		/// </summary>
		public global::momo.signals.SignalBase0 availabilityChanged;
		public global::lorvinor.servercommunication.segmentation.SegmentationService _segmentationService;
		public global::heat.rings.resources.RingsFeatureResourceMonitor _resourceMonitor;
		/// <summary>
		/// Replaced with a new source on every initialize and cancelled by deinitialize, so work
		/// started by an earlier initialize sees its token cancelled once a newer run or a logout
		/// begins.
		/// </summary>
		public global::hxasync.cancellation.CancellationTokenSource _deinitializeCancellationTokenSource;
		/// <summary>
		/// Feature state read from the segmentation service: -1 means not yet known
		/// (get_featureAvailabilityReady is false), 1 means enabled (get_featureEnabled is true).
		/// Any other value counts as known but not enabled.
		/// </summary>
		public int _ringsFeatureState;
		/// <summary>
		/// Handle for the messenger subscription; deinitialize disposes it and sets it to null.
		/// </summary>
		public global::lorvinor.messaging.messenger.SubscriptionToken<global::heat.rings.updates.RingsUpdateMessagesDto> _subscriptionToken;
		/// <summary>
		/// Buffers incoming messages between onMessage and onInternalQueueMessage; it is created in
		/// initializeMessaging and disposed and nulled by deinitialize.
		/// </summary>
		public global::heat.rings.updates.RingsMessagingQueue _messagingQueue;
		/// <summary>
		/// Sets the two string constants before any instance is built, so they are already filled
		/// when the constructor or initializeMessaging reads them.
		/// </summary>
		static RingsService() {
			global::heat.rings.RingsService.RING_EVENT = "ring.event";
			global::heat.rings.RingsService.RINGS_LEVEL_LIMIT_CONFIG_KEY = "rings:level_limit";
		}
		
		
		/// <summary>
		/// Leaves every field at its default: no login handlers are attached, the signals are not
		/// created and initialize is not run.
		/// </summary>
		public RingsService(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Hands all work to the static __hx_ctor_heat_rings_RingsService, so that construction
		/// logic sits in one static method that takes the instance as a parameter.
		/// </summary>
		public RingsService(global::lorvinor.servercommunication.segmentation.SegmentationService segmentationService, global::heat.rings.resources.RingsFeatureResourceMonitor resourceMonitor, global::heat.rings.communicator.IRingsServerCommunicator serverCommunicator, global::heat.rings.updates.RingUpdatesHandler updatesHandler, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::lorvinor.authentication.services.ILoginNotificationService loginNotificationService, global::Autofac.IComponentContext componentContext) {
			global::heat.rings.RingsService.__hx_ctor_heat_rings_RingsService(this, segmentationService, resourceMonitor, serverCommunicator, updatesHandler, projectConfig, loginNotificationService, componentContext);
		}
		
		
		/// <summary>
		/// Sets defaults and stores the dependencies, then wires the login signals, and finally
		/// starts initialization at once if the user is already logged in. Storing the fields comes
		/// first because initialize reads _segmentationService and _resourceMonitor.
		/// </summary>
		public static void __hx_ctor_heat_rings_RingsService(global::heat.rings.RingsService __hx_this, global::lorvinor.servercommunication.segmentation.SegmentationService segmentationService, global::heat.rings.resources.RingsFeatureResourceMonitor resourceMonitor, global::heat.rings.communicator.IRingsServerCommunicator serverCommunicator, global::heat.rings.updates.RingUpdatesHandler updatesHandler, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::lorvinor.authentication.services.ILoginNotificationService loginNotificationService, global::Autofac.IComponentContext componentContext) {
			unchecked {
				#line 92 "RingsService.hx"
				__hx_this._messagingQueue = default(global::heat.rings.updates.RingsMessagingQueue);
				#line 90 "RingsService.hx"
				// Starts in the unknown state, so get_featureAvailabilityReady stays false until
				// updateFeatureStateFromSegmentationService stores a real value.
				__hx_this._ringsFeatureState = -1;
				#line 73 "RingsService.hx"
				__hx_this.dataChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 60 "RingsService.hx"
				__hx_this._dataLoadingError = false;
				#line 99 "RingsService.hx"
				__hx_this._serverCommunicator = serverCommunicator;
				#line 100 "RingsService.hx"
				__hx_this._segmentationService = segmentationService;
				#line 101 "RingsService.hx"
				__hx_this._resourceMonitor = resourceMonitor;
				#line 102 "RingsService.hx"
				__hx_this._updatesHandler = updatesHandler;
				#line 103 "RingsService.hx"
				__hx_this._componentContext = componentContext;
				#line 104 "RingsService.hx"
				__hx_this._projectConfig = projectConfig;
				#line 105 "RingsService.hx"
				__hx_this._loginNotificationService = loginNotificationService;
				#line 106 "RingsService.hx"
				__hx_this.availabilityChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 108 "RingsService.hx"
				((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(__hx_this._loginNotificationService, "onLogin", 254900170, true)) ).add(new global::haxe.lang.Closure(__hx_this, "userLoggedIn", 2641010));
				#line 109 "RingsService.hx"
				((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(__hx_this._loginNotificationService, "onLogout", 1008463113, true)) ).add(new global::haxe.lang.Closure(__hx_this, "userLoggedOut", 589245281));
				#line 110 "RingsService.hx"
				// The login and logout handlers are attached just above, before this check, so a
				// user who is already logged in is initialized here and any later login goes
				// through userLoggedIn. When isLoggedIn is false, nothing starts until the onLogin
				// signal fires.
				if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(__hx_this._loginNotificationService, "isLoggedIn", 1675382033, true))) {
					#line 112 "RingsService.hx"
					__hx_this.initialize();
				}
				
			}
		}
		
		
		/// <summary>
		/// Reads the level limit from the raw dynamic config on each call, without caching. For
		/// example, a missing key yields 5.
		/// </summary>
		public virtual int get_levelLimit() {
			unchecked {
				#line 116 "RingsService.hx"
				return this._projectConfig.getRawDynamicConfig().getIntOrDefault(global::heat.rings.RingsService.RINGS_LEVEL_LIMIT_CONFIG_KEY, 5);
			}
		}
		
		
		/// <summary>
		/// True when either the data load has failed or the resource monitor reports an error;
		/// either source alone is enough.
		/// </summary>
		public virtual bool get_isErrorState() {
			unchecked {
				#line 124 "RingsService.hx"
				return ( this._dataLoadingError || this._resourceMonitor.get_isError() );
			}
		}
		
		
		/// <summary>
		/// Checks only that data is not null; it does not inspect the contents.
		/// </summary>
		public virtual bool get_dataReady() {
			unchecked {
				#line 128 "RingsService.hx"
				return !(global::haxe.lang.Runtime.refEq(this.data, default(global::heat.rings.dto.RingsDto)));
			}
		}
		
		
		/// <summary>
		/// The &amp;&amp; short-circuits, so getProgressingRing is called only after
		/// get_isReadyToUse has confirmed that data is not null. The result needs the feature
		/// enabled, data loaded, assets ready and a ring in progress.
		/// </summary>
		public virtual bool get_readyToCollectRingPointsBonuses() {
			unchecked {
				#line 138 "RingsService.hx"
				return ( this.get_isReadyToUse() && !(global::haxe.lang.Runtime.refEq(this.data.getProgressingRing(), default(global::heat.rings.dto.RingDto))) );
			}
		}
		
		
		/// <summary>
		/// Unlike the collect check, this one needs only loaded data and a ring in progress, so it
		/// can be true while assets are still loading or while the feature state says disabled.
		/// </summary>
		public virtual bool get_readyToShowRingPointsBonuses() {
			unchecked {
				#line 148 "RingsService.hx"
				return ( this.get_dataReady() && !(global::haxe.lang.Runtime.refEq(this.data.getProgressingRing(), default(global::heat.rings.dto.RingDto))) );
			}
		}
		
		
		/// <summary>
		/// False only while _ringsFeatureState holds the -1 unknown marker, which is its value
		/// after construction and after each deinitialize.
		/// </summary>
		public virtual bool get_featureAvailabilityReady() {
			unchecked {
				#line 153 "RingsService.hx"
				return !(( this._ringsFeatureState == -1 ));
			}
		}
		
		
		public virtual bool get_featureEnabled() {
			unchecked {
				#line 158 "RingsService.hx"
				return ( this._ringsFeatureState == 1 );
			}
		}
		
		
		/// <summary>
		/// Needs featureEnabled as well as the monitor's own ready flag, so assets loaded for a
		/// disabled feature still count as not ready.
		/// </summary>
		public virtual bool get_assetsReady() {
			unchecked {
				#line 168 "RingsService.hx"
				return ( this.get_featureEnabled() && this._resourceMonitor.get_assetsReady() );
			}
		}
		
		
		/// <summary>
		/// featureEnabled is checked twice, once directly and once inside get_assetsReady; the
		/// result is true only when the state is 1, data is not null and the monitor reports its
		/// assets ready.
		/// </summary>
		public virtual bool get_isReadyToUse() {
			unchecked {
				#line 172 "RingsService.hx"
				return ( ( this.get_featureEnabled() && this.get_dataReady() ) && this.get_assetsReady() );
			}
		}
		
		
		/// <summary>
		/// Detaches the login handlers first so that no late login can restart the service, then
		/// logs a warning if listeners are still attached to availabilityChanged, and finally runs
		/// deinitialize to cancel any work in flight and release the messaging resources.
		/// </summary>
		public virtual void Dispose() {
			unchecked {
				#line 261 "RingsService.hx"
				this.logD("Dispose.", default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"dispose", "heat.rings.RingsService", "RingsService.hx"}, new int[]{1981972957}, new double[]{136d}));
				#line 263 "RingsService.hx"
				((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._loginNotificationService, "onLogin", 254900170, true)) ).remove(new global::haxe.lang.Closure(this, "userLoggedIn", 2641010));
				#line 264 "RingsService.hx"
				((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._loginNotificationService, "onLogout", 1008463113, true)) ).remove(new global::haxe.lang.Closure(this, "userLoggedOut", 589245281));
				#line 265 "RingsService.hx"
				// Works out the listener count from the signal's internal storage: the length of
				// the slot array when there is one, otherwise 1 or 0 depending on whether a single
				// slot is set. For example, one listener held in _singleSlot gives a count of 1
				// and triggers the warning.
				global::momo.signals.SignalBase0 signal = this.availabilityChanged;
				int count;
				if (signal._slots != null) {
					count = signal._slots.length;
				}
				else if (signal._singleSlot == null) {
					count = 0;
				}
				else {
					count = 1;
				}
				
				#line 267 "RingsService.hx"
				if (( count > 0 )) {
					#line 268 "RingsService.hx"
					this.logW("dispose" + ". " + "availabilityChanged" + " has unsubscribed subscribers.", default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"dispose", "heat.rings.RingsService", "RingsService.hx"}, new int[]{1981972957}, new double[]{142d}));
				}
				
				#line 271 "RingsService.hx"
				// Called last, so the teardown happens even though the warning above does not stop
				// Dispose.
				this.deinitialize();
			}
		}
		
		
		/// <summary>
		/// Subscriber bookkeeping lives entirely in _updatesHandler; this method and the two after
		/// it only forward to it.
		/// </summary>
		public virtual global::heat.rings.updates.RingsUpdateSubscriptionToken subscribeForUpdates(global::haxe.lang.Function handler) {
			unchecked {
				#line 176 "RingsService.hx"
				return this._updatesHandler.subscribeForUpdates(handler);
			}
		}
		
		
		public virtual void unsubscribeFromUpdates(global::haxe.lang.Function handler) {
			unchecked {
				#line 180 "RingsService.hx"
				this._updatesHandler.unsubscribeFromUpdates(handler);
			}
		}
		
		
		public virtual bool isSubscribed(global::haxe.lang.Function handler) {
			unchecked {
				#line 184 "RingsService.hx"
				return this._updatesHandler.isSubscribed(handler);
			}
		}
		
		
		/// <summary>
		/// Starts loading through the resource monitor without checking whether the feature is
		/// enabled; loadAssetsIfNeed is the variant that looks at the monitor status first.
		/// </summary>
		public virtual void loadResources() {
			unchecked {
				#line 204 "RingsService.hx"
				this._resourceMonitor.loadResources();
			}
		}
		
		
		/// <summary>
		/// Passes the call through to the server communicator, leaving data and the feature state
		/// untouched.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getRingsProfile(string externalUserId, global::hxasync.cancellation.CancellationToken cancellactionToken) {
			unchecked {
				#line 208 "RingsService.hx"
				return this._serverCommunicator.getRingsProfile(externalUserId, cancellactionToken);
			}
		}
		
		
		/// <summary>
		/// Handler attached to onLogin in the constructor; each login runs a full initialize, which
		/// first tears down the previous run.
		/// </summary>
		public virtual void userLoggedIn() {
			unchecked {
				#line 216 "RingsService.hx"
				this.initialize();
			}
		}
		
		
		/// <summary>
		/// Handler attached to onLogout; it clears the data and the feature state, but the login
		/// handlers stay attached for the next login.
		/// </summary>
		public virtual void userLoggedOut() {
			unchecked {
				#line 223 "RingsService.hx"
				this.deinitialize();
			}
		}
		
		
		/// <summary>
		/// Starts a new asynchronous initialization run. It calls deinitialize first so that only
		/// one run is live, creates a new cancellation source whose token the rest of the chain
		/// receives, and then chains continuations onto updateFeatureState. A synchronous throw
		/// anywhere in the try goes to finishInitialization as an error.
		/// </summary>
		public virtual void initialize() {
			unchecked {
				#line 227 "RingsService.hx"
				global::heat.rings.RingsService _gthis = this;
				#line 227 "RingsService.hx"
				// Error callback, built before the try block so that both the async chain and the
				// catch below can reach it through finishInitialization.
				global::haxe.lang.Function onInitializeError = new global::heat.rings.RingsService_initialize_535__Fun();
				#line 227 "RingsService.hx"
				global::haxe.lang.Function finishInitialization = new global::heat.rings.RingsService_initialize_366__Fun(onInitializeError);
				#line 234 "RingsService.hx"
				try {
					#line 235 "RingsService.hx"
					// Must come before the new token source is created: deinitialize cancels
					// whatever is in _deinitializeCancellationTokenSource, and calling it
					// afterwards would cancel this run's own token.
					this.deinitialize();
					#line 236 "RingsService.hx"
					this.logD("Initialize.", default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"initialize", "heat.rings.RingsService", "RingsService.hx"}, new int[]{1981972957}, new double[]{179d}));
					#line 237 "RingsService.hx"
					// Both constructor arguments are passed as null, so the source gets no
					// automatic timeout or delay setting from this call.
					this._deinitializeCancellationTokenSource = new global::hxasync.cancellation.CancellationTokenSource(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<int>));
					#line 238 "RingsService.hx"
					// The token is read once into a local and handed to the continuation, so later
					// code keeps this run's token even after a newer initialize has replaced the
					// field.
					global::hxasync.cancellation.CancellationToken cancellationToken = this._deinitializeCancellationTokenSource.get_token();
					#line 239 "RingsService.hx"
					global::hxasync.Task<Unit> awaiter = this.updateFeatureState(cancellationToken).getAwaiter();
					// The first continuation receives the token, this instance and
					// finishInitialization; the second receives only finishInitialization. Both
					// are chained onto the feature-state task, so initialize itself returns before
					// that task completes.
					global::hxasync.tools.AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(new global::heat.rings.RingsService_initialize_33__Fun(cancellationToken, _gthis, finishInitialization), null, null).continueWith<object>(new global::heat.rings.RingsService_initialize_39__Fun_2(finishInitialization), null, null);
				}
				catch (global::System.Exception ex) {
					#line 234 "RingsService.hx"
					// Stores the exception where the haxe.lang runtime keeps the last one, then
					// unwraps a HaxeException to the value that was thrown, so that
					// finishInitialization receives the same kind of error object however the
					// failure arose.
					global::haxe.lang.Exceptions.exception = ex;
					#line 234 "RingsService.hx"
					object errorObject = ((object) (ex) );
					#line 234 "RingsService.hx"
					if (errorObject is global::haxe.lang.HaxeException) {
						#line 234 "RingsService.hx"
						errorObject = ((global::haxe.lang.HaxeException) (errorObject) ).obj;
					}
					
					#line 234 "RingsService.hx"
					finishInitialization.__hx_invoke1_o(default(double), errorObject);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the service to its unloaded state: it cancels the current token source, disposes
		/// and clears the messenger subscription and the message queue, clears data and resets the
		/// feature state to unknown. Every step is guarded or a plain assignment, so it also runs
		/// before the first initialize and may be called more than once.
		/// </summary>
		public virtual void deinitialize() {
			unchecked {
				#line 274 "RingsService.hx"
				this.logD("Deinitialize.", default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"deinitialize", "heat.rings.RingsService", "RingsService.hx"}, new int[]{1981972957}, new double[]{193d}));
				#line 275 "RingsService.hx"
				// The source is cancelled but not set to null; initialize replaces it with a new
				// one before it is used again.
				if (!(global::haxe.lang.Runtime.refEq(this._deinitializeCancellationTokenSource, default(global::hxasync.cancellation.CancellationTokenSource)))) {
					#line 277 "RingsService.hx"
					this._deinitializeCancellationTokenSource.cancel();
				}
				
				#line 281 "RingsService.hx"
				// The token is disposed before the queue, so the subscription is closed off before
				// the queue that receives its messages goes away.
				if (!(global::haxe.lang.Runtime.refEq(this._subscriptionToken, default(object)))) {
					#line 283 "RingsService.hx"
					this._subscriptionToken.Dispose();
					#line 284 "RingsService.hx"
					this._subscriptionToken = default(global::lorvinor.messaging.messenger.SubscriptionToken<global::heat.rings.updates.RingsUpdateMessagesDto>);
				}
				
				#line 287 "RingsService.hx"
				// After this, onMessage no longer has a queue to push into until
				// initializeMessaging creates a new one.
				if (!(global::haxe.lang.Runtime.refEq(this._messagingQueue, default(object)))) {
					#line 289 "RingsService.hx"
					this._messagingQueue.Dispose();
					#line 290 "RingsService.hx"
					this._messagingQueue = default(global::heat.rings.updates.RingsMessagingQueue);
				}
				
				#line 293 "RingsService.hx"
				this.data = default(global::heat.rings.dto.RingsDto);
				#line 294 "RingsService.hx"
				// Resetting to -1 makes get_featureAvailabilityReady false and makes the next
				// updateFeatureState wait on the segmentation service again, unless the service
				// already reports a known state.
				this._ringsFeatureState = -1;
			}
		}
		
		
		/// <summary>
		/// Returns a task that completes once the feature state is known. It first reads the state
		/// synchronously; if the state is still unknown, it waits for the segmentation service to
		/// report availability, with the given token, and lets the continuation finish the task.
		/// Synchronous failures are routed to onInternalError, which is built to lead on to
		/// onInternalDone.
		/// </summary>
		public virtual global::hxasync.Task<Unit> updateFeatureState(global::hxasync.cancellation.CancellationToken cancellationToken) {
			unchecked {
				#line 367 "RingsService.hx"
				global::heat.rings.RingsService _gthis = this;
				#line 367 "RingsService.hx"
				// The task handed back to callers; every path below settles it through tcs
				// directly or through the callbacks that wrap it.
				global::hxasync.TaskCompletionSource<Unit> tcs = new global::hxasync.TaskCompletionSource<Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
				#line 367 "RingsService.hx"
				global::haxe.lang.Function onInternalDone = new global::heat.rings.RingsService_updateFeatureState_546__Fun(tcs);
				#line 367 "RingsService.hx"
				// onInternalError is built around onInternalDone, which in turn holds tcs.
				global::haxe.lang.Function onInternalError = new global::heat.rings.RingsService_updateFeatureState_366__Fun(onInternalDone);
				#line 371 "RingsService.hx"
				try {
					#line 374 "RingsService.hx"
					this.updateFeatureStateFromSegmentationService();
					#line 376 "RingsService.hx"
					// A state other than -1 means the segmentation service already had an answer,
					// so the task completes at once with a null result and no waiting takes place.
					if (( this._ringsFeatureState != -1 )) {
						#line 378 "RingsService.hx"
						tcs.setResult(null);
					}
					else {
						#line 380 "RingsService.hx"
						// Uses the same constant 15051 that
						// updateFeatureStateFromSegmentationService passes to getFeatureState; the
						// wait is cancelled together with the current initialize run's token.
						global::hxasync.Task<Unit> awaiter = this._segmentationService.waitUntilFeatureAvailabilityReady(15051, cancellationToken).getAwaiter();
						// The first continuation receives this instance, both callbacks and tcs,
						// so it can settle the task once the wait ends; the second receives only
						// onInternalError.
						global::hxasync.tools.AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(new global::heat.rings.RingsService_updateFeatureState_33__Fun(_gthis, onInternalError, tcs, onInternalDone), null, null).continueWith<object>(new global::heat.rings.RingsService_updateFeatureState_39__Fun(onInternalError), null, null);
					}
					
				}
				catch (global::System.Exception ex) {
					#line 371 "RingsService.hx"
					global::haxe.lang.Exceptions.exception = ex;
					#line 371 "RingsService.hx"
					object errorObject = ((object) (ex) );
					#line 371 "RingsService.hx"
					if (errorObject is global::haxe.lang.HaxeException) {
						#line 371 "RingsService.hx"
						errorObject = ((global::haxe.lang.HaxeException) (errorObject) ).obj;
					}
					
					#line 371 "RingsService.hx"
					// The exception is unwrapped the same way as in initialize, so a synchronous
					// failure in the read or in starting the wait reaches the same error callback
					// as the async path.
					onInternalError.__hx_invoke1_o(default(double), errorObject);
				}
				
				#line 390 "RingsService.hx"
				// Returned on every path, including after an error has been handled, so callers
				// always receive the same task object.
				return tcs.task;
			}
		}
		
		
		/// <summary>
		/// Makes sure the resource monitor has loaded its assets and returns a task for that. It
		/// attaches a finish handler, then decides by monitor status: start loading, return at once
		/// when already ready, or wait for a load already in progress. The handler and the
		/// cancellation registration sit in one-element arrays so that the handler and the
		/// cancellation callback can clear those shared slots after the method has returned.
		/// </summary>
		public virtual global::hxasync.Task<Unit> loadAssetsIfNeed(global::hxasync.cancellation.CancellationToken cancellationToken) {
			unchecked {
				#line 399 "RingsService.hx"
				global::heat.rings.RingsService _gthis = this;
				#line 399 "RingsService.hx"
				string funcTag = "[" + "loadAssetsIfNeed" + "]";
				#line 400 "RingsService.hx"
				this.logD((("" + ((string) (funcTag) )) + " Start."), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadAssetsIfNeed", "heat.rings.RingsService", "RingsService.hx"}, new int[]{1981972957}, new double[]{231d}));
				#line 402 "RingsService.hx"
				// One-element array used as a mutable cell that the closures built below share;
				// the ready branch also clears it here.
				global::hxasync.cancellation.CancellationTokenRegistration[] cancellationRegistration = new global::hxasync.cancellation.CancellationTokenRegistration[1];
				#line 404 "RingsService.hx"
				// Also a shared cell, because the handler object is passed its own slot and can
				// reach itself through it.
				global::haxe.lang.Function[] onInternalAssetsLoadingFinished = new global::haxe.lang.Function[1];
				#line 405 "RingsService.hx"
				global::hxasync.TaskCompletionSource<Unit> tcs = new global::hxasync.TaskCompletionSource<Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
				#line 404 "RingsService.hx"
				// The finish handler is given tcs, both cells and this instance, so it can settle
				// the task and detach itself once loading ends.
				onInternalAssetsLoadingFinished[0] = new global::heat.rings.RingsService_loadAssetsIfNeed_248__Fun(tcs, cancellationRegistration, onInternalAssetsLoadingFinished, _gthis);
				#line 419 "RingsService.hx"
				// A null token means no cancellation support: nothing is registered, and the
				// returned task then depends only on the finish signal.
				if (!(global::haxe.lang.Runtime.refEq(cancellationToken, default(object)))) {
					#line 421 "RingsService.hx"
					// The cancellation callback is built with the same captures as the finish
					// handler, so either one can settle tcs and clear the shared cells.
					global::hxasync.cancellation.CancellationTokenRegistration registration = cancellationToken.register(new global::heat.rings.RingsService_loadAssetsIfNeed_253__Fun(tcs, cancellationRegistration, onInternalAssetsLoadingFinished, _gthis));
					#line 422 "RingsService.hx"
					cancellationRegistration[0] = registration;
				}
				
				#line 424 "RingsService.hx"
				// An already-cancelled token returns at once with a completed task and skips both
				// attaching the handler and starting a load. tcs is still settled with
				// trySetResult, which does not throw if the registered callback has settled it
				// already.
				if (!(global::haxe.lang.Runtime.refEq(cancellationToken, default(object))) && cancellationToken.get_isCancellationRequested()) {
					#line 425 "RingsService.hx"
					tcs.trySetResult(Unit.NOTHING);
					#line 426 "RingsService.hx"
					// Returns a separate task that has already completed, not tcs.task.
					return global::hxasync.Task<object>.forResult<Unit>(new global::haxe.lang.Null<Unit>(Unit.NOTHING, true), null);
				}
				
				#line 428 "RingsService.hx"
				// Attached before the status switch, so the case that starts loading cannot miss a
				// finish signal raised during loadResources itself.
				this._resourceMonitor.onAssetsLoadingFinished.add(onInternalAssetsLoadingFinished[0]);
				#line 430 "RingsService.hx"
				global::lorvinor.common.resources.ResourceMonitorStatus _g = this._resourceMonitor.get_status();
				#line 430 "RingsService.hx"
				// Branches on the index of the monitor's status value: 0 and 5 have their own
				// branches and every other status goes to the default case.
				switch (_g.index) {
					// Index 0, which the log message treats as loading not started: starts the
					// load and returns tcs.task, which settles when the finish handler or the
					// cancellation callback runs.
					case 0:
					{
						#line 432 "RingsService.hx"
						this.logD((("" + ((string) (funcTag) )) + " Assets loading doesn't started. Starting."), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadAssetsIfNeed", "heat.rings.RingsService", "RingsService.hx"}, new int[]{1981972957}, new double[]{272d}));
						#line 434 "RingsService.hx"
						this._resourceMonitor.loadResources();
						#line 435 "RingsService.hx"
						return tcs.task;
					}
					
					
					// Index 5, which the log message treats as assets ready: nothing needs to
					// wait, so the cancellation registration and the finish handler attached above
					// are removed again before returning.
					case 5:
					{
						#line 441 "RingsService.hx"
						this.logD((("" + ((string) (funcTag) )) + " Assets are ready. Exit."), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadAssetsIfNeed", "heat.rings.RingsService", "RingsService.hx"}, new int[]{1981972957}, new double[]{268d}));
						#line 443 "RingsService.hx"
						// Disposing the registration keeps a later cancellation of the token from
						// running the callback for a call that has already returned.
						if (!(global::haxe.lang.Runtime.refEq(cancellationRegistration[0], default(global::hxasync.cancellation.CancellationTokenRegistration)))) {
							#line 445 "RingsService.hx"
							cancellationRegistration[0].Dispose();
							#line 446 "RingsService.hx"
							cancellationRegistration[0] = default(global::hxasync.cancellation.CancellationTokenRegistration);
						}
						
						#line 449 "RingsService.hx"
						// Removing the handler here keeps it from firing on a later load that this
						// call did not start.
						if (!(global::haxe.lang.Runtime.refEq(onInternalAssetsLoadingFinished[0], default(object)))) {
							#line 451 "RingsService.hx"
							this._resourceMonitor.onAssetsLoadingFinished.remove(onInternalAssetsLoadingFinished[0]);
							#line 452 "RingsService.hx"
							onInternalAssetsLoadingFinished[0] = default(global::haxe.lang.Function);
						}
						
						#line 455 "RingsService.hx"
						// Returns an already completed task, so tcs.task is not used on this path.
						return global::hxasync.Task<object>.forResult<Unit>(new global::haxe.lang.Null<Unit>(Unit.NOTHING, true), null);
					}
					
					
					// Any other status, such as a load already running, is left alone: the method
					// does not start a load itself, and the returned task waits for the finish
					// signal or for cancellation.
					default:
					{
						#line 458 "RingsService.hx"
						this.logD((((("" + ((string) (funcTag) )) + " Resource monitor are in ") + Std.@string(this._resourceMonitor.get_status())) + " state. Skip."), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadAssetsIfNeed", "heat.rings.RingsService", "RingsService.hx"}, new int[]{1981972957}, new double[]{276d}));
						#line 460 "RingsService.hx"
						return tcs.task;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Synchronously copies the segmentation service's current state for the constant 15051
		/// into _ringsFeatureState and logs whether the value changed. For example, going from -1
		/// to 1 logs the change and makes get_featureEnabled true. This method only updates the
		/// field and raises no signal.
		/// </summary>
		public virtual void updateFeatureStateFromSegmentationService() {
			unchecked {
				#line 464 "RingsService.hx"
				string funcTag = "[" + "updateFeatureStateFromSegmentationService" + "]";
				#line 465 "RingsService.hx"
				this.logD((("" + ((string) (funcTag) )) + " Start."), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateFeatureStateFromSegmentationService", "heat.rings.RingsService", "RingsService.hx"}, new int[]{1981972957}, new double[]{283d}));
				#line 469 "RingsService.hx"
				// Read on every call without caching; an unknown answer from the service is stored
				// here as well.
				int newFeatureState = this._segmentationService.getFeatureState(15051);
				#line 470 "RingsService.hx"
				// Assigns and returns only when the value differs; otherwise it falls through to
				// the unchanged-state log.
				if (( this._ringsFeatureState != newFeatureState )) {
					#line 472 "RingsService.hx"
					this.logD((((((("" + ((string) (funcTag) )) + " Feature state changed from ") + global::lorvinor.servercommunication.segmentation._FeatureState.FeatureState_Impl_.toString(this._ringsFeatureState)) + " to ") + global::lorvinor.servercommunication.segmentation._FeatureState.FeatureState_Impl_.toString(newFeatureState)) + "."), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateFeatureStateFromSegmentationService", "heat.rings.RingsService", "RingsService.hx"}, new int[]{1981972957}, new double[]{288d}));
					#line 474 "RingsService.hx"
					this._ringsFeatureState = newFeatureState;
					#line 475 "RingsService.hx"
					return;
				}
				
				#line 478 "RingsService.hx"
				this.logD((((("" + ((string) (funcTag) )) + " Feature state doesn't changed. Current is ") + global::lorvinor.servercommunication.segmentation._FeatureState.FeatureState_Impl_.toString(this._ringsFeatureState)) + "."), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateFeatureStateFromSegmentationService", "heat.rings.RingsService", "RingsService.hx"}, new int[]{1981972957}, new double[]{291d}));
			}
		}
		
		
		/// <summary>
		/// Loads rings progress from the server when the feature is enabled. With the feature
		/// disabled, the task completes at once with a null result and no request is sent.
		/// Otherwise the request runs with the given token, and its continuation receives this
		/// instance, both callbacks and tcs so it can settle the task. Synchronous failures go to
		/// onInternalError, as in updateFeatureState.
		/// </summary>
		public virtual global::hxasync.Task<Unit> loadRingsData(global::hxasync.cancellation.CancellationToken cancellationToken) {
			unchecked {
				#line 483 "RingsService.hx"
				global::heat.rings.RingsService _gthis = this;
				#line 483 "RingsService.hx"
				global::hxasync.TaskCompletionSource<Unit> tcs = new global::hxasync.TaskCompletionSource<Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
				#line 483 "RingsService.hx"
				global::haxe.lang.Function onInternalDone = new global::heat.rings.RingsService_loadRingsData_546__Fun(tcs);
				#line 483 "RingsService.hx"
				global::haxe.lang.Function onInternalError = new global::heat.rings.RingsService_loadRingsData_366__Fun(onInternalDone);
				#line 485 "RingsService.hx"
				try {
					#line 487 "RingsService.hx"
					// Relies on _ringsFeatureState being set already, so this is expected to run
					// after updateFeatureState; while the state is -1 it takes this early exit.
					if (!this.get_featureEnabled()) {
						#line 489 "RingsService.hx"
						tcs.setResult(null);
					}
					else {
						#line 491 "RingsService.hx"
						global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> awaiter = this._serverCommunicator.getRingsProgress(cancellationToken).getAwaiter();
						// Nothing in this method assigns data; the outcome of getRingsProgress
						// goes to the chained continuations.
						global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(awaiter).continueWith<object>(new global::heat.rings.RingsService_loadRingsData_33__Fun(_gthis, onInternalError, tcs, onInternalDone), null, null).continueWith<object>(new global::heat.rings.RingsService_loadRingsData_39__Fun_0(onInternalError), null, null);
					}
					
				}
				catch (global::System.Exception ex) {
					#line 485 "RingsService.hx"
					global::haxe.lang.Exceptions.exception = ex;
					#line 485 "RingsService.hx"
					object errorObject = ((object) (ex) );
					#line 485 "RingsService.hx"
					if (errorObject is global::haxe.lang.HaxeException) {
						#line 485 "RingsService.hx"
						errorObject = ((global::haxe.lang.HaxeException) (errorObject) ).obj;
					}
					
					#line 485 "RingsService.hx"
					onInternalError.__hx_invoke1_o(default(double), errorObject);
				}
				
				#line 509 "RingsService.hx"
				return tcs.task;
			}
		}
		
		
		/// <summary>
		/// Subscribes to the rings update topic through the messaging service. It does nothing
		/// unless the feature is enabled and data is loaded, fails through onInternalError when
		/// IMessagingService cannot be resolved, and otherwise creates the message queue and then
		/// subscribes. The messenger returns its subscription token asynchronously, to a
		/// continuation that receives this instance, both callbacks and tcs.
		/// </summary>
		public virtual global::hxasync.Task<Unit> initializeMessaging() {
			unchecked {
				#line 512 "RingsService.hx"
				global::heat.rings.RingsService _gthis = this;
				#line 512 "RingsService.hx"
				global::hxasync.TaskCompletionSource<Unit> tcs = new global::hxasync.TaskCompletionSource<Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
				#line 512 "RingsService.hx"
				global::haxe.lang.Function onInternalDone = new global::heat.rings.RingsService_initializeMessaging_546__Fun(tcs);
				#line 512 "RingsService.hx"
				global::haxe.lang.Function onInternalError = new global::heat.rings.RingsService_initializeMessaging_366__Fun(onInternalDone);
				#line 514 "RingsService.hx"
				try {
					#line 516 "RingsService.hx"
					// Both conditions must hold; if either is missing the task completes at once
					// with a null result, leaving both _messagingQueue and _subscriptionToken
					// null.
					if (( !(this.get_featureEnabled()) || !(this.get_dataReady()) )) {
						#line 518 "RingsService.hx"
						tcs.setResult(null);
					}
					else {
						#line 523 "RingsService.hx"
						global::lorvinor.messaging.IMessagingService messagingService = default(global::lorvinor.messaging.IMessagingService);
						#line 523 "RingsService.hx"
						object tmp = default(object);
						#line 523 "RingsService.hx"
						bool tmp1 = false;
						#line 523 "RingsService.hx"
						// TryResolve returns false rather than throwing when the type is not
						// registered; tmp1 records which way it went for the branch below.
						if (global::Autofac.ResolutionExtensions.TryResolve(this._componentContext, typeof(global::lorvinor.messaging.IMessagingService), out tmp)) {
							#line 523 "RingsService.hx"
							messagingService = ((global::lorvinor.messaging.IMessagingService) (tmp) );
							#line 523 "RingsService.hx"
							tmp1 = true;
						}
						else {
							#line 523 "RingsService.hx"
							tmp1 = false;
						}
						
						#line 523 "RingsService.hx"
						if (tmp1) {
							#line 525 "RingsService.hx"
							global::haxe.lang.Function onInternalQueueMessage = new global::haxe.lang.Closure(this, "onInternalQueueMessage", 755951058);
							#line 526 "RingsService.hx"
							// The queue is created before subscribing, so onMessage already has a
							// queue to push into when the first message arrives.
							this._messagingQueue = new global::heat.rings.updates.RingsMessagingQueue(onInternalQueueMessage);
							#line 528 "RingsService.hx"
							global::lorvinor.messaging.messenger.IMessenger messenger = messagingService.get_messenger();
							#line 530 "RingsService.hx"
							// Bound to this instance, so incoming messages reach onMessage, which
							// pushes them into the queue.
							global::haxe.lang.Function onMessage = new global::haxe.lang.Closure(this, "onMessage", 1908141672);
							#line 533 "RingsService.hx"
							// The messenger receives waitMessage rather than onMessage; it is
							// built from onMessage plus a second function object.
							global::haxe.lang.Function waitMessage = new global::heat.rings.RingsService_initializeMessaging_327__Fun(onMessage, new global::heat.rings.RingsService_initializeMessaging_327__Fun_0());
							#line 535 "RingsService.hx"
							// Subscribes for RingsUpdateMessagesDto on the RING_EVENT topic; the
							// trailing 2 is passed to the messenger as given.
							global::hxasync.Task<global::lorvinor.messaging.messenger.SubscriptionToken<global::heat.rings.updates.RingsUpdateMessagesDto>> awaiter = messenger.subscribe<global::heat.rings.updates.RingsUpdateMessagesDto>(typeof(global::heat.rings.updates.RingsUpdateMessagesDto), waitMessage, global::heat.rings.RingsService.RING_EVENT, 2).getAwaiter();
							global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.messaging.messenger.SubscriptionToken<global::heat.rings.updates.RingsUpdateMessagesDto>>(awaiter).continueWith<object>(new global::heat.rings.RingsService_initializeMessaging_33__Fun(_gthis, onInternalError, tcs, onInternalDone), null, null).continueWith<object>(new global::heat.rings.RingsService_initializeMessaging_39__Fun(onInternalError), null, null);
						}
						else {
							#line 537 "RingsService.hx"
							// A missing messaging service is reported as a plain error string
							// through onInternalError, not as a thrown exception.
							onInternalError.__hx_invoke1_o(default(double), (((("Unable " + ((string) ("initializeMessaging") )) + ": ") + ((string) ("IMessagingService") )) + " is not initialized"));
						}
						
					}
					
				}
				catch (global::System.Exception ex) {
					#line 514 "RingsService.hx"
					global::haxe.lang.Exceptions.exception = ex;
					#line 514 "RingsService.hx"
					object errorObject = ((object) (ex) );
					#line 514 "RingsService.hx"
					if (errorObject is global::haxe.lang.HaxeException) {
						#line 514 "RingsService.hx"
						errorObject = ((global::haxe.lang.HaxeException) (errorObject) ).obj;
					}
					
					#line 514 "RingsService.hx"
					onInternalError.__hx_invoke1_o(default(double), errorObject);
				}
				
				#line 551 "RingsService.hx"
				return tcs.task;
			}
		}
		
		
		/// <summary>
		/// Only enqueues the message and reports true straight away; the processing happens later
		/// in onInternalQueueMessage as the queue releases each message. It dereferences
		/// _messagingQueue, which is null before initializeMessaging creates it and after
		/// deinitialize.
		/// </summary>
		public virtual global::hxasync.Task<bool> onMessage(global::messaging.Message<global::heat.rings.updates.RingsUpdateMessagesDto> message) {
			unchecked {
				#line 598 "RingsService.hx"
				this._messagingQueue.push(message);
				#line 599 "RingsService.hx"
				return global::hxasync.Task<object>.forResult<bool>(new global::haxe.lang.Null<bool>(true, true), null);
			}
		}
		
		
		/// <summary>
		/// Processes one queued message by walking its updates array with a step function that
		/// calls itself through a shared cell. An error while the iteration is being set up goes to
		/// onUpdatesError, which receives this instance, onInternalError, tcs and onInternalDone;
		/// an error earlier, such as reading a null payload, goes directly to onInternalError. The
		/// returned task is the one the queue receives for this message.
		/// </summary>
		public virtual global::hxasync.Task<Unit> onInternalQueueMessage(global::messaging.Message<global::heat.rings.updates.RingsUpdateMessagesDto> message) {
			unchecked {
				#line 602 "RingsService.hx"
				global::heat.rings.RingsService _gthis = this;
				#line 602 "RingsService.hx"
				global::hxasync.TaskCompletionSource<Unit> tcs = new global::hxasync.TaskCompletionSource<Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
				#line 602 "RingsService.hx"
				global::haxe.lang.Function onInternalDone = new global::heat.rings.RingsService_onInternalQueueMessage_546__Fun(tcs);
				#line 602 "RingsService.hx"
				global::haxe.lang.Function onInternalError = new global::heat.rings.RingsService_onInternalQueueMessage_366__Fun_0(onInternalDone);
				#line 608 "RingsService.hx"
				try {
					#line 610 "RingsService.hx"
					// Reading message.payload.updates sits in the outer try, so a null message or
					// payload is reported through onInternalError and never reaches
					// onUpdatesError.
					global::Array<object> updates = message.payload.updates;
					global::haxe.lang.Function onUpdatesError = new global::heat.rings.RingsService_onInternalQueueMessage_366__Fun(_gthis, onInternalError, tcs, onInternalDone);
					#line 613 "RingsService.hx"
					try {
						#line 616 "RingsService.hx"
						// Index held in a one-element array so the step function can advance it
						// across calls; it starts at -1 so the first advance lands on index 0.
						int[] nextIndex = new int[]{-1};
						#line 617 "RingsService.hx"
						// Length is read once here, inside the inner try, so a null updates array
						// fails at this point and is reported through onUpdatesError; a message
						// with an empty array gives a length of 0.
						int length = updates.length;
						#line 619 "RingsService.hx"
						global::haxe.lang.Function onCurrentIterationDone = new global::heat.rings.RingsService_onInternalQueueMessage_131__Fun(tcs);
						#line 621 "RingsService.hx"
						global::haxe.lang.Function onIterationDone = new global::heat.rings.RingsService_onInternalQueueMessage_132__Fun(onCurrentIterationDone);
						#line 624 "RingsService.hx"
						// Cell that holds the step function so the function can reach and
						// re-invoke itself, since it is stored in the cell only after it has been
						// created.
						global::haxe.lang.Function[] iterateRingsUpdates = new global::haxe.lang.Function[1];
						#line 625 "RingsService.hx"
						// The step function receives the updates, the index cell, this instance,
						// the error callback, the length, the completion callback and its own
						// cell.
						iterateRingsUpdates[0] = new global::heat.rings.RingsService_onInternalQueueMessage_133__Fun(updates, nextIndex, _gthis, onUpdatesError, length, onCurrentIterationDone, iterateRingsUpdates);
						#line 655 "RingsService.hx"
						// Runs the first step; whatever it does afterwards continues through the
						// cell and the callbacks it was given.
						iterateRingsUpdates[0].__hx_invoke0_o();
					}
					catch (global::System.Exception ex) {
						#line 613 "RingsService.hx"
						global::haxe.lang.Exceptions.exception = ex;
						#line 613 "RingsService.hx"
						object errorObject = ((object) (ex) );
						#line 613 "RingsService.hx"
						if (errorObject is global::haxe.lang.HaxeException) {
							#line 613 "RingsService.hx"
							errorObject = ((global::haxe.lang.HaxeException) (errorObject) ).obj;
						}
						
						#line 613 "RingsService.hx"
						// Exceptions thrown while the first step runs synchronously are unwrapped
						// and handed to onUpdatesError, so they are not reported through the outer
						// catch.
						onUpdatesError.__hx_invoke1_o(default(double), errorObject);
					}
					
				}
				catch (global::System.Exception ex1) {
					#line 608 "RingsService.hx"
					global::haxe.lang.Exceptions.exception = ex1;
					#line 608 "RingsService.hx"
					object errorObject1 = ((object) (ex1) );
					#line 608 "RingsService.hx"
					if (errorObject1 is global::haxe.lang.HaxeException) {
						#line 608 "RingsService.hx"
						errorObject1 = ((global::haxe.lang.HaxeException) (errorObject1) ).obj;
					}
					
					#line 608 "RingsService.hx"
					onInternalError.__hx_invoke1_o(default(double), errorObject1);
				}
				
				#line 657 "RingsService.hx"
				// Returned after the first step has been started; it settles through tcs when the
				// callbacks finish, not when this method returns.
				return tcs.task;
			}
		}
		
		
		/// <summary>
		/// Adds the class tag in front of the message before passing it to PFLog.d; for example,
		/// "Initialize." is logged as "[RingsService] Initialize.". Callers pass a position object
		/// that describes the calling method.
		/// </summary>
		public virtual void logD(string msg, object exception, object pos) {
			unchecked {
				#line 661 "RingsService.hx"
				global::lorvinor.log.PFLog.d((("[" + ((string) ("RingsService") )) + "] ") + ((string) (msg) ), exception, pos);
			}
		}
		
		
		/// <summary>
		/// Same prefixing as logD, at warning level through PFLog.w; Dispose uses it for leftover
		/// availabilityChanged listeners.
		/// </summary>
		public virtual void logW(string msg, object exception, object pos) {
			unchecked {
				#line 663 "RingsService.hx"
				global::lorvinor.log.PFLog.w((("[" + ((string) ("RingsService") )) + "] ") + ((string) (msg) ), exception, pos);
			}
		}
		
		
		/// <summary>
		/// Same prefixing at error level through PFLog.e.
		/// </summary>
		public virtual void logE(string msg, object exception, object pos) {
			unchecked {
				#line 664 "RingsService.hx"
				global::lorvinor.log.PFLog.e((("[" + ((string) ("RingsService") )) + "] ") + ((string) (msg) ), exception, pos);
			}
		}
		
		
		/// <summary>
		/// Numeric setter used by the haxe.lang runtime; only _ringsFeatureState has its own case
		/// here, and every other name goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1766998943:
					{
						// The double is truncated toward zero, so for example 1.9 is stored as 1,
						// which get_featureEnabled then counts as enabled.
						int value1 = ((int) (value) );
						#line 90 "RingsService.hx"
						this._ringsFeatureState = value1;
						#line 90 "RingsService.hx"
						return value;
					}
					
					
					default:
					{
						#line 90 "RingsService.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Object setter used by the haxe.lang runtime, which matches each hashed field name to the
		/// field it assigns. Most cases use a plain cast, which throws for a value of the wrong
		/// type. It returns the value it was given rather than the stored one.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1310941388:
					{
						#line 92 "RingsService.hx"
						this._messagingQueue = ((global::heat.rings.updates.RingsMessagingQueue) (value) );
						#line 92 "RingsService.hx"
						return value;
					}
					
					
					case 499822429:
					{
						#line 93 "RingsService.hx"
						this._subscriptionToken = ((global::lorvinor.messaging.messenger.SubscriptionToken<global::heat.rings.updates.RingsUpdateMessagesDto>) (value) );
						#line 93 "RingsService.hx"
						return value;
					}
					
					
					case 1766998943:
					{
						// Goes through Runtime.toInt rather than a plain cast, because the value
						// may arrive boxed as a double or another numeric type.
						int value1 = global::haxe.lang.Runtime.toInt(value);
						#line 90 "RingsService.hx"
						this._ringsFeatureState = value1;
						#line 90 "RingsService.hx"
						return value;
					}
					
					
					case 1721217185:
					{
						#line 89 "RingsService.hx"
						this._deinitializeCancellationTokenSource = ((global::hxasync.cancellation.CancellationTokenSource) (value) );
						#line 89 "RingsService.hx"
						return value;
					}
					
					
					case 322936301:
					{
						#line 88 "RingsService.hx"
						this._resourceMonitor = ((global::heat.rings.resources.RingsFeatureResourceMonitor) (value) );
						#line 88 "RingsService.hx"
						return value;
					}
					
					
					case 351160628:
					{
						#line 87 "RingsService.hx"
						this._segmentationService = ((global::lorvinor.servercommunication.segmentation.SegmentationService) (value) );
						#line 87 "RingsService.hx"
						return value;
					}
					
					
					case 1927937369:
					{
						#line 106 "RingsService.hx"
						this.availabilityChanged = ((global::momo.signals.SignalBase0) (value) );
						#line 106 "RingsService.hx"
						return value;
					}
					
					
					case 246938602:
					{
						#line 73 "RingsService.hx"
						this.dataChanged = ((global::momo.signals.SignalBase0) (value) );
						#line 73 "RingsService.hx"
						return value;
					}
					
					
					case 1113806378:
					{
						#line 72 "RingsService.hx"
						this.data = ((global::heat.rings.dto.RingsDto) (value) );
						#line 72 "RingsService.hx"
						return value;
					}
					
					
					case 803771221:
					{
						// Converted with Runtime.toBool for the same reason: the value arrives
						// boxed and has to become a bool.
						bool value1 = global::haxe.lang.Runtime.toBool(value);
						#line 60 "RingsService.hx"
						this._dataLoadingError = value1;
						#line 60 "RingsService.hx"
						return value;
					}
					
					
					case 1435237649:
					{
						#line 57 "RingsService.hx"
						this._componentContext = ((global::Autofac.IComponentContext) (value) );
						#line 57 "RingsService.hx"
						return value;
					}
					
					
					case 897088000:
					{
						#line 52 "RingsService.hx"
						this._loginNotificationService = ((global::lorvinor.authentication.services.ILoginNotificationService) (value) );
						#line 52 "RingsService.hx"
						return value;
					}
					
					
					case 888075964:
					{
						#line 50 "RingsService.hx"
						this._projectConfig = ((global::lorvinor.dynamicconfig.IProjectConfig) (value) );
						#line 50 "RingsService.hx"
						return value;
					}
					
					
					case 1772657471:
					{
						#line 43 "RingsService.hx"
						this._updatesHandler = ((global::heat.rings.updates.RingUpdatesHandler) (value) );
						#line 43 "RingsService.hx"
						return value;
					}
					
					
					case 258142551:
					{
						#line 36 "RingsService.hx"
						this._serverCommunicator = ((global::heat.rings.communicator.IRingsServerCommunicator) (value) );
						#line 36 "RingsService.hx"
						return value;
					}
					
					
					default:
					{
						#line 90 "RingsService.hx"
						// Names this class does not declare are passed to HxObject's setter.
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic getter: method names return a new Closure bound to this instance, field names
		/// return the stored value, and property names return the getter's current result. A getter
		/// method's own name, such as get_isReadyToUse, returns a closure, whereas the property
		/// name returns a value computed at that moment.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1203216192:
					{
						#line 664 "RingsService.hx"
						// Each lookup creates a new Closure object rather than reusing a cached
						// one.
						return new global::haxe.lang.Closure(this, "logD", 1203216192);
					}
					
					
					case 1203216211:
					{
						#line 664 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "logW", 1203216211);
					}
					
					
					case 1203216193:
					{
						#line 664 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "logE", 1203216193);
					}
					
					
					case 755951058:
					{
						#line 602 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "onInternalQueueMessage", 755951058);
					}
					
					
					case 1908141672:
					{
						#line 598 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "onMessage", 1908141672);
					}
					
					
					case 1192354644:
					{
						#line 512 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "initializeMessaging", 1192354644);
					}
					
					
					case 1491323783:
					{
						#line 483 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "loadRingsData", 1491323783);
					}
					
					
					case 1601273893:
					{
						#line 464 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "updateFeatureStateFromSegmentationService", 1601273893);
					}
					
					
					case 206092028:
					{
						#line 399 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "loadAssetsIfNeed", 206092028);
					}
					
					
					case 361732900:
					{
						#line 367 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "updateFeatureState", 361732900);
					}
					
					
					case 1933726737:
					{
						#line 274 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "deinitialize", 1933726737);
					}
					
					
					case 1824207184:
					{
						#line 227 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "initialize", 1824207184);
					}
					
					
					case 589245281:
					{
						#line 223 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "userLoggedOut", 589245281);
					}
					
					
					case 2641010:
					{
						#line 216 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "userLoggedIn", 2641010);
					}
					
					
					case 919050844:
					{
						#line 208 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "getRingsProfile", 919050844);
					}
					
					
					case 1008117983:
					{
						#line 204 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "loadResources", 1008117983);
					}
					
					
					case 772865636:
					{
						#line 184 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "isSubscribed", 772865636);
					}
					
					
					case 849628079:
					{
						#line 180 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "unsubscribeFromUpdates", 849628079);
					}
					
					
					case 614454827:
					{
						#line 176 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "subscribeForUpdates", 614454827);
					}
					
					
					case 144550015:
					{
						#line 261 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "Dispose", 144550015);
					}
					
					
					// From here down, the plain field cases return the field as stored, with no
					// copying.
					case 1310941388:
					{
						#line 92 "RingsService.hx"
						return this._messagingQueue;
					}
					
					
					case 499822429:
					{
						#line 93 "RingsService.hx"
						return this._subscriptionToken;
					}
					
					
					case 1766998943:
					{
						#line 90 "RingsService.hx"
						return this._ringsFeatureState;
					}
					
					
					case 1721217185:
					{
						#line 89 "RingsService.hx"
						return this._deinitializeCancellationTokenSource;
					}
					
					
					case 322936301:
					{
						#line 88 "RingsService.hx"
						return this._resourceMonitor;
					}
					
					
					case 351160628:
					{
						#line 87 "RingsService.hx"
						return this._segmentationService;
					}
					
					
					case 605846332:
					{
						#line 86 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "get_isReadyToUse", 605846332);
					}
					
					
					// Property cases call the getter, so the result reflects current state; for
					// example, isReadyToUse is false after deinitialize even if it was true
					// before.
					case 528322227:
					{
						#line 86 "RingsService.hx"
						return this.get_isReadyToUse();
					}
					
					
					case 379700343:
					{
						#line 85 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "get_assetsReady", 379700343);
					}
					
					
					case 1438649568:
					{
						#line 85 "RingsService.hx"
						return this.get_assetsReady();
					}
					
					
					case 769555764:
					{
						#line 84 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "get_featureEnabled", 769555764);
					}
					
					
					case 306486379:
					{
						#line 84 "RingsService.hx"
						return this.get_featureEnabled();
					}
					
					
					case 864292859:
					{
						#line 83 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "get_featureAvailabilityReady", 864292859);
					}
					
					
					case 1915746802:
					{
						#line 83 "RingsService.hx"
						return this.get_featureAvailabilityReady();
					}
					
					
					case 1024581192:
					{
						#line 82 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "get_readyToShowRingPointsBonuses", 1024581192);
					}
					
					
					case 1113558975:
					{
						#line 82 "RingsService.hx"
						return this.get_readyToShowRingPointsBonuses();
					}
					
					
					case 1564823045:
					{
						#line 81 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "get_readyToCollectRingPointsBonuses", 1564823045);
					}
					
					
					case 864329966:
					{
						#line 81 "RingsService.hx"
						return this.get_readyToCollectRingPointsBonuses();
					}
					
					
					case 1846408624:
					{
						#line 80 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "get_dataReady", 1846408624);
					}
					
					
					case 749347289:
					{
						#line 80 "RingsService.hx"
						return this.get_dataReady();
					}
					
					
					case 1338866236:
					{
						#line 77 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "get_isErrorState", 1338866236);
					}
					
					
					case 1261342131:
					{
						#line 77 "RingsService.hx"
						return this.get_isErrorState();
					}
					
					
					case 1250984800:
					{
						#line 40 "RingsService.hx"
						return new global::haxe.lang.Closure(this, "get_levelLimit", 1250984800);
					}
					
					
					case 1419442967:
					{
						#line 40 "RingsService.hx"
						return this.get_levelLimit();
					}
					
					
					case 1927937369:
					{
						#line 106 "RingsService.hx"
						return this.availabilityChanged;
					}
					
					
					case 246938602:
					{
						#line 73 "RingsService.hx"
						return this.dataChanged;
					}
					
					
					case 1113806378:
					{
						#line 72 "RingsService.hx"
						return this.data;
					}
					
					
					case 803771221:
					{
						#line 60 "RingsService.hx"
						return this._dataLoadingError;
					}
					
					
					case 1435237649:
					{
						#line 57 "RingsService.hx"
						return this._componentContext;
					}
					
					
					case 897088000:
					{
						#line 52 "RingsService.hx"
						return this._loginNotificationService;
					}
					
					
					case 888075964:
					{
						#line 50 "RingsService.hx"
						return this._projectConfig;
					}
					
					
					case 1772657471:
					{
						#line 43 "RingsService.hx"
						return this._updatesHandler;
					}
					
					
					case 258142551:
					{
						#line 36 "RingsService.hx"
						return this._serverCommunicator;
					}
					
					
					default:
					{
						#line 93 "RingsService.hx"
						// Names this class does not declare are passed to the base getter,
						// together with the throwErrors and isCheck flags it received.
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric getter: only levelLimit and _ringsFeatureState are answered here, both widened
		/// to double; for example, an unknown state comes back as -1.0.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1419442967:
					{
						#line 40 "RingsService.hx"
						return this.get_levelLimit();
					}
					
					
					case 1766998943:
					{
						#line 90 "RingsService.hx"
						return ((double) (this._ringsFeatureState) );
					}
					
					
					default:
					{
						#line 93 "RingsService.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic invocation: arguments are taken from dynargs by position and cast to the
		/// parameter types. Methods with a return value return it directly; void methods break out
		/// and reach the final return of null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			unchecked {
				switch (hash) {
					case 144550015:
					{
						#line 261 "RingsService.hx"
						this.Dispose();
						#line 261 "RingsService.hx"
						// Void calls such as Dispose break out of the switch, so the caller
						// receives null.
						break;
					}
					
					
					case 614454827:
					{
						#line 176 "RingsService.hx"
						// dynargs[0] is cast to Function; a missing argument makes the array
						// access fail before the call is made.
						return this.subscribeForUpdates(((global::haxe.lang.Function) (dynargs[0]) ));
					}
					
					
					case 849628079:
					{
						#line 180 "RingsService.hx"
						this.unsubscribeFromUpdates(((global::haxe.lang.Function) (dynargs[0]) ));
						#line 180 "RingsService.hx"
						break;
					}
					
					
					case 772865636:
					{
						#line 184 "RingsService.hx"
						return this.isSubscribed(((global::haxe.lang.Function) (dynargs[0]) ));
					}
					
					
					case 1008117983:
					{
						#line 204 "RingsService.hx"
						this.loadResources();
						#line 204 "RingsService.hx"
						break;
					}
					
					
					case 919050844:
					{
						#line 208 "RingsService.hx"
						return this.getRingsProfile(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
					}
					
					
					case 2641010:
					{
						#line 216 "RingsService.hx"
						this.userLoggedIn();
						#line 216 "RingsService.hx"
						break;
					}
					
					
					case 589245281:
					{
						#line 223 "RingsService.hx"
						this.userLoggedOut();
						#line 223 "RingsService.hx"
						break;
					}
					
					
					case 1824207184:
					{
						#line 227 "RingsService.hx"
						this.initialize();
						#line 227 "RingsService.hx"
						break;
					}
					
					
					case 1933726737:
					{
						#line 274 "RingsService.hx"
						this.deinitialize();
						#line 274 "RingsService.hx"
						break;
					}
					
					
					case 361732900:
					{
						#line 367 "RingsService.hx"
						return this.updateFeatureState(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
					}
					
					
					case 206092028:
					{
						#line 399 "RingsService.hx"
						return this.loadAssetsIfNeed(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
					}
					
					
					case 1601273893:
					{
						#line 464 "RingsService.hx"
						this.updateFeatureStateFromSegmentationService();
						#line 464 "RingsService.hx"
						break;
					}
					
					
					case 1491323783:
					{
						#line 483 "RingsService.hx"
						return this.loadRingsData(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
					}
					
					
					case 1192354644:
					{
						#line 512 "RingsService.hx"
						return this.initializeMessaging();
					}
					
					
					case 1908141672:
					{
						#line 598 "RingsService.hx"
						return this.onMessage(((global::messaging.Message<global::heat.rings.updates.RingsUpdateMessagesDto>) (dynargs[0]) ));
					}
					
					
					case 755951058:
					{
						#line 602 "RingsService.hx"
						return this.onInternalQueueMessage(((global::messaging.Message<global::heat.rings.updates.RingsUpdateMessagesDto>) (dynargs[0]) ));
					}
					
					
					case 1203216192:
					{
						#line 664 "RingsService.hx"
						this.logD(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1], dynargs[2]);
						#line 664 "RingsService.hx"
						break;
					}
					
					
					case 1203216211:
					{
						#line 664 "RingsService.hx"
						this.logW(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1], dynargs[2]);
						#line 664 "RingsService.hx"
						break;
					}
					
					
					case 1203216193:
					{
						#line 664 "RingsService.hx"
						this.logE(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1], dynargs[2]);
						#line 664 "RingsService.hx"
						break;
					}
					
					
					case 1250984800:
					{
						#line 40 "RingsService.hx"
						return this.get_levelLimit();
					}
					
					
					case 1338866236:
					{
						#line 77 "RingsService.hx"
						return this.get_isErrorState();
					}
					
					
					case 1846408624:
					{
						#line 80 "RingsService.hx"
						return this.get_dataReady();
					}
					
					
					case 1564823045:
					{
						#line 81 "RingsService.hx"
						return this.get_readyToCollectRingPointsBonuses();
					}
					
					
					case 1024581192:
					{
						#line 82 "RingsService.hx"
						return this.get_readyToShowRingPointsBonuses();
					}
					
					
					case 864292859:
					{
						#line 83 "RingsService.hx"
						return this.get_featureAvailabilityReady();
					}
					
					
					case 769555764:
					{
						#line 84 "RingsService.hx"
						return this.get_featureEnabled();
					}
					
					
					case 379700343:
					{
						#line 85 "RingsService.hx"
						return this.get_assetsReady();
					}
					
					
					case 605846332:
					{
						#line 86 "RingsService.hx"
						return this.get_isReadyToUse();
					}
					
					
					default:
					{
						#line 93 "RingsService.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				#line 93 "RingsService.hx"
				// Reached only by the cases that call a void method and break out of the switch.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists the member names this class exposes for reflection and then lets the base class
		/// add its own, so the array ends up holding this class's names first.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			unchecked {
				baseArr.push("_messagingQueue");
				baseArr.push("_subscriptionToken");
				baseArr.push("_ringsFeatureState");
				baseArr.push("_deinitializeCancellationTokenSource");
				baseArr.push("_resourceMonitor");
				baseArr.push("_segmentationService");
				// Properties are listed under their plain names, such as isReadyToUse, matching
				// the value cases in __hx_getField rather than the get_ method names.
				baseArr.push("isReadyToUse");
				baseArr.push("assetsReady");
				baseArr.push("featureEnabled");
				baseArr.push("featureAvailabilityReady");
				baseArr.push("readyToShowRingPointsBonuses");
				baseArr.push("readyToCollectRingPointsBonuses");
				baseArr.push("dataReady");
				baseArr.push("isErrorState");
				baseArr.push("levelLimit");
				baseArr.push("availabilityChanged");
				baseArr.push("dataChanged");
				baseArr.push("data");
				baseArr.push("_dataLoadingError");
				baseArr.push("_componentContext");
				baseArr.push("_loginNotificationService");
				baseArr.push("_projectConfig");
				baseArr.push("_updatesHandler");
				baseArr.push("_serverCommunicator");
				{
					#line 93 "RingsService.hx"
					// Called after the pushes, so the base class's names are appended after this
					// class's names.
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
