/*
 * Keeps a messaging connection up or down in response to explicit calls and to session, logout,
 * network and, optionally, app pause/resume events, while an injected connect strategy does the
 * actual connect, disconnect and close. The constructor hooks the strategy's connected and
 * connectionClosed signals and the session, logout and pause/resume signals to handler methods,
 * and onConnected hooks the network monitor. Handlers start async work without waiting for it:
 * each attaches continuation objects to the task and sends any exception thrown on the spot to a
 * failure callback. _desiredState records that connect was requested, and connectIfNeeded combines
 * it with network and session status to decide whether a resume reconnects. Subclasses supply
 * connect and disconnect payloads through getConnectData and getDisconnectData, and the
 * switch-based methods at the end give name-keyed field access and invocation.
 */
using core;
using core.data;
using core.data.schemes;
using core.network;
using hxasync.cancellation;
using hxasync.tools;
using hxasync;
using momo.cs.errors;
using momo.signals;
using messaging;
using lorvinor.authentication.services;
using lorvinor.messaging;
using lorvinor.messaging.messenger;
using lorvinor.service;
using System;
using System.Runtime.CompilerServices;
using haxe.lang;
namespace lorvinor.messaging
{
    /// <summary>
    /// The four type parameters fix the raw connection and messenger kept only as fields, plus the
    /// payload types exchanged with the connect strategy. Implementing IDisposable means Dispose
    /// must start the teardown, and the base class supplies the dynamic field protocol overridden
    /// at the end.
    /// </summary>
    public class MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> : global::haxe.lang.HxObject, global::System.IDisposable, global::lorvinor.messaging.IMessagingService, global::haxe.lang.IHxObject
    {
        /// <summary>
        /// Runs once for each closed generic type, but every run writes the same logger field on
        /// the object-argument instantiation, so all instantiations share one logger.
        /// </summary>
        static MessagingServiceBase()
        {
            // Each log helper reads this field from the object-argument instantiation, never from
            // its own, so this assignment is the one that matters for them.
            global::lorvinor.messaging.MessagingServiceBase<object,object,object,object>._log = global::xlog.LogManager.get_instance().getLogger("MessagingServiceBase", null);
        }
        
        /// <summary>
        /// Skips every assignment and subscription, leaving all fields at their defaults; an
        /// instance built this way must be set up through the static constructor helper before any
        /// handler or connect runs.
        /// </summary>
        public MessagingServiceBase(global::haxe.lang.EmptyObject empty)
        {
        }
        /// <summary>
        /// The real work is in the static helper so that it can also be called on an instance
        /// created without setup; the casts only restate the generic parameter types.
        /// </summary>
        public MessagingServiceBase(global::lorvinor.service.IAppStateNotificator appStateNofitifcator, global::lorvinor.messaging.IMessagingSettings settings, global::lorvinor.messaging.relogin.IReloginExecutor reloginExecutor, global::lorvinor.messaging.messenger.IMessenger messenger, TUnderlyingConnection underlyingConnection, TUnderlyingMessenger underlyingMessenger, global::core.network.INetworkStatusMonitor networkStatusMonitor, global::messaging.IAdditionalDataProvider additionalDataProvider, global::messaging.IMessagingConnectStrategy<TConnectData,TDisconnectData> messagingConnectStrategy, global::lorvinor.authentication.services.ILoginNotificationService loginNotificationService, global::lorvinor.data.providers.ISessionDataProvider session)
        {
            unchecked
            {
                global::lorvinor.messaging.MessagingServiceBase<object,object,object,object>.__hx_ctor_pf_messaging_MessagingServiceBase<TUnderlyingConnection,TUnderlyingMessenger,TConnectData,TDisconnectData>(((global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection,TUnderlyingMessenger,TConnectData,TDisconnectData>)(this)), appStateNofitifcator, settings, reloginExecutor, messenger, ((TUnderlyingConnection)(underlyingConnection)), ((TUnderlyingMessenger)(underlyingMessenger)), networkStatusMonitor, additionalDataProvider, messagingConnectStrategy, loginNotificationService, session);
            }
        }
        
        /// <summary>
        /// Initialises state and subscriptions in a fixed order: fields first, then the strategy
        /// hooks, then the optional pause/resume hooks, then the session and logout hooks. Each
        /// subscription reads a field that must already be set, so moving an assignment below its
        /// use would make that read fail on a null field.
        /// </summary>
        public static void __hx_ctor_pf_messaging_MessagingServiceBase<TUnderlyingConnection_c, TUnderlyingMessenger_c, TConnectData_c, TDisconnectData_c>(global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection_c, TUnderlyingMessenger_c, TConnectData_c, TDisconnectData_c> __hx_this, global::lorvinor.service.IAppStateNotificator appStateNofitifcator, global::lorvinor.messaging.IMessagingSettings settings, global::lorvinor.messaging.relogin.IReloginExecutor reloginExecutor, global::lorvinor.messaging.messenger.IMessenger messenger, TUnderlyingConnection_c underlyingConnection, TUnderlyingMessenger_c underlyingMessenger, global::core.network.INetworkStatusMonitor networkStatusMonitor, global::messaging.IAdditionalDataProvider additionalDataProvider, global::messaging.IMessagingConnectStrategy<TConnectData_c,TDisconnectData_c> messagingConnectStrategy, global::lorvinor.authentication.services.ILoginNotificationService loginNotificationService, global::lorvinor.data.providers.ISessionDataProvider session)
        {
            unchecked
            {
                // Both public signals are created before any subscription so that a strategy event
                // raised right after hooking can be forwarded without a null signal.
                __hx_this.connected = global::momo.signals._Signal0.Signal0_Impl_._new();
                __hx_this.disconnected = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
                // Zero means connect has not been requested; connect sets 1, and connectIfNeeded
                // only reconnects at 1, so a fresh instance never reconnects on resume until
                // connect has been called once.
                __hx_this._desiredState = ((int)(0));
                __hx_this._settings = settings;
                __hx_this._reloginExecutor = reloginExecutor;
                __hx_this._underlyingConnection = ((TUnderlyingConnection_c)(underlyingConnection));
                __hx_this._messenger = messenger;
                __hx_this._networkStatusMonitor = networkStatusMonitor;
                __hx_this._underlyingMessenger = ((TUnderlyingMessenger_c)(underlyingMessenger));
                __hx_this._appStateNofitifcator = appStateNofitifcator;
                __hx_this._messagingConnectStrategy = messagingConnectStrategy;
                // The data provider is handed to the strategy before its signals are hooked, so
                // the strategy has it from the first event it raises.
                __hx_this._messagingConnectStrategy.set_additionalDataProvider(additionalDataProvider);
                ((global::momo.signals.SignalBase0)(global::haxe.lang.Runtime.getField(((object)(__hx_this._messagingConnectStrategy)), "connected", 586605257, true))).@add(new global::haxe.lang.Closure(((object)(__hx_this)), "onConnected", 1161414058));
                ((global::momo.signals.SignalBase1<object>)(((global::momo.signals.SignalBase1<object>)(global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1)(global::haxe.lang.Runtime.getField(((object)(__hx_this._messagingConnectStrategy)), "connectionClosed", 456435818, true)))))))).@add(new global::haxe.lang.Closure(((object)(__hx_this)), "onConnectionClosed", 1934119849));
                // Registers handleMessagingErrorExternally as the strategy's hook for connect
                // errors it cannot handle itself; that method answers with a task the strategy can
                // wait on.
                __hx_this._messagingConnectStrategy.set_handleExternally(new global::haxe.lang.Closure(((object)(__hx_this)), "handleMessagingErrorExternally", 1375666404));
                // The flag is read once here and reused by disposeAsync to decide whether to
                // unsubscribe, so the two stay consistent only while the field is not changed in
                // between.
                __hx_this._handleAppPauseResume = __hx_this._settings.get_handlePauseResume();
                // Must be assigned before the session signal is fetched from this field a few
                // statements below.
                __hx_this._session = session;
                // With pause/resume handling off, app background and foreground changes never
                // reach onAppPaused or onAppResumed, so the connection is then left as it is
                // across backgrounding.
                if (__hx_this._handleAppPauseResume)
                {
                    global::lorvinor.service.IAppStateNotificator appStateNotificator = __hx_this._appStateNofitifcator;
                    global::momo.signals.SignalBase0 onBackFromBackground = appStateNotificator.get_onBackFromBackground();
                    onBackFromBackground.@add(new global::haxe.lang.Closure(((object)(__hx_this)), "onAppResumed", 1020535157));
                    global::lorvinor.service.IAppStateNotificator appStateNotificator1 = __hx_this._appStateNofitifcator;
                    global::momo.signals.SignalBase0 onGoToBackground = appStateNotificator1.get_onGoToBackground();
                    onGoToBackground.@add(new global::haxe.lang.Closure(((object)(__hx_this)), "onAppPaused", 1800028944));
                }
                // Must be assigned before the logout signal is read from this field on the next
                // statement.
                __hx_this._loginNotificationService = loginNotificationService;
                ((global::momo.signals.SignalBase0)(global::haxe.lang.Runtime.getField(((object)(__hx_this._session)), "telraniaSessionUpdated", 699691044, true))).@add(new global::haxe.lang.Closure(((object)(__hx_this)), "onSessionChanged", 1963918781));
                ((global::momo.signals.SignalBase0)(global::haxe.lang.Runtime.getField(((object)(__hx_this._loginNotificationService)), "onLogout", 1008463113, true))).@add(new global::haxe.lang.Closure(((object)(__hx_this)), "onLoggedOut", 1085137421));
            }
        }
        
        
        /// <summary>
        /// Shared logger used by logDebug, logInfo, logWarn and logError; set by the static
        /// constructor.
        /// </summary>
        public static global::xlog.Logger _log;
        
        /// <summary>
        /// Returns the strategy's connect task directly; completion and failure are reported
        /// through that task, and success also comes back through the strategy's connected signal
        /// into onConnected.
        /// </summary>
        public virtual global::hxasync.Task<global::messaging.MessagingConnectResult> connect(global::hxasync.cancellation.CancellationToken cancellationToken)
        {
            // A null token is swapped for a fresh one before it is passed on, so the strategy
            // always gets a non-null token.
            if (( cancellationToken == null ))
            {
                cancellationToken = new global::hxasync.cancellation.CancellationToken(default(global::haxe.lang.Null<bool>));
            }
            
            // Set before the strategy call, so the request is remembered even if getConnectData
            // throws or the connect fails; a later resume then retries through connectIfNeeded.
            this._desiredState = 1;
            // getConnectData is evaluated right here, so the base version's exception is thrown
            // out of connect itself rather than through the returned task.
            return this._messagingConnectStrategy.connectAsync(this.getConnectData(), cancellationToken);
        }
        
        
        /// <summary>
        /// Raised by onConnected after the network monitor has been hooked, so listeners can rely
        /// on network changes already being watched.
        /// </summary>
        public global::momo.signals.SignalBase0 connected;
        
        /// <summary>
        /// Raised by onConnectionClosed with the strategy's MessagingDisconnectedEventArgs passed
        /// through unchanged.
        /// </summary>
        public global::momo.signals.SignalBase1<object> disconnected;
        
        /// <summary>
        /// Returns as soon as disposeAsync has started the teardown; the disconnect it starts may
        /// still be running when Dispose returns.
        /// </summary>
        public virtual void Dispose()
        {
            this.disposeAsync();
        }
        
        
        /// <summary>
        /// Unhooks every handler and then starts a disconnect with reason 0, without waiting for
        /// it. Both the outer and inner catch forward an exception that was thrown right away to a
        /// completion callback, so a failure while unhooking still goes through disposeDone rather
        /// than out of Dispose.
        /// </summary>
        public virtual void disposeAsync()
        {
            global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection,TUnderlyingMessenger,TConnectData,TDisconnectData> _gthis = this;
            MessagingServiceBase_disposeAsync_535__Fun __temp_stmt593 = default(MessagingServiceBase_disposeAsync_535__Fun);
            // Reuses one cached instance of the step function across calls, creating and caching
            // it on first use, so repeated disposals do not allocate a new one.
            if (( MessagingServiceBase_disposeAsync_535__Fun.__hx_current != default(MessagingServiceBase_disposeAsync_535__Fun) ))
            {
                __temp_stmt593 = MessagingServiceBase_disposeAsync_535__Fun.__hx_current;
            }
            else
            {
                MessagingServiceBase_disposeAsync_535__Fun __temp_stmt594 = new MessagingServiceBase_disposeAsync_535__Fun();
                MessagingServiceBase_disposeAsync_535__Fun.__hx_current = ((MessagingServiceBase_disposeAsync_535__Fun)(__temp_stmt594));
                __temp_stmt593 = ((MessagingServiceBase_disposeAsync_535__Fun)(__temp_stmt594));
            }
            
            global::haxe.lang.Function step = ((global::haxe.lang.Function)(__temp_stmt593));
            // disposeDone wraps the step function and is the target of the outer catch, so errors
            // raised while unsubscribing are handed to it rather than thrown.
            MessagingServiceBase_disposeAsync_366__Fun_0 disposeDone = new MessagingServiceBase_disposeAsync_366__Fun_0(((global::haxe.lang.Function)(step)));
            try
            {
                this.logDebug("Disposing", default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"disposeAsync", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{124}));
                global::haxe.lang.Function doWorkWhenDisconnected = default(global::haxe.lang.Function);
                // Mirrors the constructor's condition, so only subscriptions that were made are
                // removed. Each removal builds a fresh Closure with the same target, name and
                // number as the one added, so a renamed handler must be changed in both places.
                if (this._handleAppPauseResume)
                {
                    global::lorvinor.service.IAppStateNotificator appStateNotificator = this._appStateNofitifcator;
                    global::momo.signals.SignalBase0 onBackFromBackground = appStateNotificator.get_onBackFromBackground();
                    onBackFromBackground.@remove(new global::haxe.lang.Closure(((object)(this)), "onAppResumed", 1020535157));
                    global::lorvinor.service.IAppStateNotificator appStateNotificator1 = this._appStateNofitifcator;
                    global::momo.signals.SignalBase0 onGoToBackground = appStateNotificator1.get_onGoToBackground();
                    onGoToBackground.@remove(new global::haxe.lang.Closure(((object)(this)), "onAppPaused", 1800028944));
                }
                
                ((global::momo.signals.SignalBase0)(global::haxe.lang.Runtime.getField(((object)(this._session)), "telraniaSessionUpdated", 699691044, true))).@remove(new global::haxe.lang.Closure(((object)(this)), "onSessionChanged", 1963918781));
                ((global::momo.signals.SignalBase0)(global::haxe.lang.Runtime.getField(((object)(this._loginNotificationService)), "onLogout", 1008463113, true))).@remove(new global::haxe.lang.Closure(((object)(this)), "onLoggedOut", 1085137421));
                ((global::momo.signals.SignalBase0)(global::haxe.lang.Runtime.getField(((object)(this._messagingConnectStrategy)), "connected", 586605257, true))).@remove(new global::haxe.lang.Closure(((object)(this)), "onConnected", 1161414058));
                ((global::momo.signals.SignalBase2<object, object>)(((global::momo.signals.SignalBase2<object, object>)(global::momo.signals.SignalBase2<object, object>.__hx_cast<object, object>(((global::momo.signals.SignalBase2)(global::haxe.lang.Runtime.getField(((object)(this._networkStatusMonitor)), "changed", 1288483060, true)))))))).@remove(new global::haxe.lang.Closure(((object)(this)), "onNetworkStatusChanged", 28477715));
                // Built after all removals have succeeded; it gets the instance and disposeDone,
                // and both the continuation chain and the inner catch call into it.
                doWorkWhenDisconnected = new MessagingServiceBase_disposeAsync_366__Fun<TDisconnectData,TConnectData,TUnderlyingMessenger,TUnderlyingConnection>(_gthis, disposeDone);
                try
                {
                    // Reason 0 is used only here; the session, pause and logout handlers pass 1,
                    // so getDisconnectData overrides can tell disposal apart from those paths.
                    global::hxasync.Task<global::messaging.MessagingDisconnectResult> __temp_awaiter595 = this.disconnectWithReason(0, null).getAwaiter();
                    // Two continuations are chained on the wrapped awaiter: the first gets the
                    // instance and doWorkWhenDisconnected, the second gets doWorkWhenDisconnected
                    // alone. The method returns before either runs.
                    global::hxasync.tools.AsyncCallStack.csWrap<global::messaging.MessagingDisconnectResult>(__temp_awaiter595).continueWith<object>(new MessagingServiceBase_disposeAsync_33__Fun<TDisconnectData,TConnectData,TUnderlyingMessenger,TUnderlyingConnection>(_gthis, doWorkWhenDisconnected), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new MessagingServiceBase_disposeAsync_39__Fun(doWorkWhenDisconnected), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                }
                catch (global::System.Exception __temp_catchallException604)
                {
                    // The raw exception is kept in the shared runtime slot, and a HaxeException is
                    // unwrapped to the value it carries before being passed on; the same pattern
                    // appears in every catch in this class.
                    global::haxe.lang.Exceptions.exception = __temp_catchallException604;
                    object __temp_catchall605 = __temp_catchallException604;
                    if (( __temp_catchall605 is global::haxe.lang.HaxeException )) 
                    {
                        __temp_catchall605 = ((global::haxe.lang.HaxeException)(__temp_catchallException604)).obj;
                    }
                    
                    object __temp_catchallException598 = __temp_catchall605;
                    // A synchronous throw from disconnectWithReason or from building the chain
                    // goes to the same callback the continuations are given, so teardown ends
                    // through one path.
                    doWorkWhenDisconnected.__hx_invoke1_o(default(double), __temp_catchallException598);
                }
                
            }
            catch (global::System.Exception __temp_catchallException599)
            {
                // Reached only if unhooking itself threw, before doWorkWhenDisconnected existed;
                // the disconnect is then never started.
                global::haxe.lang.Exceptions.exception = __temp_catchallException599;
                object __temp_catchall600 = __temp_catchallException599;
                if (( __temp_catchall600 is global::haxe.lang.HaxeException )) 
                {
                    __temp_catchall600 = ((global::haxe.lang.HaxeException)(__temp_catchallException599)).obj;
                }
                
                object __temp_catchallException601 = __temp_catchall600;
                // Passes the unwrapped error to disposeDone, the callback built around the cached
                // step function.
                disposeDone.__hx_invoke1_o(default(double), __temp_catchallException601);
            }
            
        }
        
        
        /// <summary>
        /// Read for handlePauseResume in the constructor and for makeReloginOnUnauthorized and
        /// unauthorizedTimeout in relogin.
        /// </summary>
        public global::lorvinor.messaging.IMessagingSettings _settings;
        
        public global::lorvinor.messaging.relogin.IReloginExecutor _reloginExecutor;
        
        /// <summary>
        /// The base version always throws NotImplementedException, so a subclass must override it
        /// before connect can reach the strategy.
        /// </summary>
        public virtual TConnectData getConnectData()
        {
            throw global::haxe.lang.HaxeException.wrap(((global::momo.cs.errors.NotImplementedException)(new global::momo.cs.errors.NotImplementedException("getConnectData"))));
        }
        
        
        /// <summary>
        /// Called by disconnectWithReason with the reason code (0 from disposal, 1 from the
        /// session, pause and logout handlers); the base version always throws, and that exception
        /// is routed into the disconnect's postprocessing rather than thrown to the caller.
        /// </summary>
        public virtual TDisconnectData getDisconnectData(int disconnectReason)
        {
            throw global::haxe.lang.HaxeException.wrap(((global::momo.cs.errors.NotImplementedException)(new global::momo.cs.errors.NotImplementedException("getDisconnectData"))));
        }
        
        
        /// <summary>
        /// Read for current status by connectIfNeeded; its changed signal is hooked by
        /// ensureSubscribedToNetworkMonitor and unhooked by disposeAsync.
        /// </summary>
        public global::core.network.INetworkStatusMonitor _networkStatusMonitor;
        
        /// <summary>
        /// Logs and delegates to the strategy's closeAsync; unlike disconnectWithReason it builds
        /// no disconnect payload and leaves _desiredState unchanged.
        /// </summary>
        public virtual global::hxasync.Task<Unit> close()
        {
            this.logDebug("Closing", default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"close", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{159}));
            return this._messagingConnectStrategy.closeAsync();
        }
        
        
        /// <summary>
        /// Forwards the strategy's close notification to subscribers of disconnected; the network
        /// monitor hook stays in place.
        /// </summary>
        public virtual void onConnectionClosed(global::messaging.MessagingDisconnectedEventArgs messagingDisconnectedEventArgs)
        {
            this.logDebug(global::haxe.lang.Runtime.concat("Connection closed: ", global::Std.@string(((object)(messagingDisconnectedEventArgs)))), default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConnectionClosed", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{164}));
            this.disconnected.emit(messagingDisconnectedEventArgs);
        }
        
        
        /// <summary>
        /// Returned as is by get_messenger; this class never calls it.
        /// </summary>
        public global::lorvinor.messaging.messenger.IMessenger _messenger;
        
        /// <summary>
        /// Answers the strategy's request to handle a failed connect attempt. An unauthorized error
        /// starts a relogin whose outcome settles the returned task through continuations. Any
        /// other error settles it at once with Unit, and an exception anywhere ends up in the
        /// failure function built around the same completion source, so the returned task is always
        /// the one from that source.
        /// </summary>
        public virtual global::hxasync.Task<Unit> handleMessagingErrorExternally(global::messaging.MessagingException exception)
        {
            global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection,TUnderlyingMessenger,TConnectData,TDisconnectData> _gthis = this;
            // The completion source is created first so every path, including the catch blocks,
            // can settle the task returned at the end.
            global::hxasync.TaskCompletionSource<Unit> __temp_stmt602 = new global::hxasync.TaskCompletionSource<Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
            MessagingServiceBase_handleMessagingErrorExternally_546__Fun __temp_stmt603 = new MessagingServiceBase_handleMessagingErrorExternally_546__Fun(((global::hxasync.TaskCompletionSource<Unit>)(__temp_stmt602)));
            // resolveFailed wraps the function that fails the completion source and is what the
            // outer catch and the second continuation receive.
            MessagingServiceBase_handleMessagingErrorExternally_366__Fun resolveFailed = new MessagingServiceBase_handleMessagingErrorExternally_366__Fun(((global::haxe.lang.Function)(__temp_stmt603)));
            try
            {
                this.logWarn("Messaging connect attempt failure needs external handling", exception, default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleMessagingErrorExternally", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{170}));
                // A safe cast: any exception that is not a MessagingUnauthorizedException,
                // including null, comes out null and takes the immediate-success branch.
                global::lorvinor.messaging.relogin.MessagingUnauthorizedException unauthorizedException = ((global::lorvinor.messaging.relogin.MessagingUnauthorizedException)(((object)(exception)) as global::lorvinor.messaging.relogin.MessagingUnauthorizedException));
                if (( unauthorizedException != default(global::lorvinor.messaging.relogin.MessagingUnauthorizedException) ))
                {
                    this.logInfo("Needs relogin", default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleMessagingErrorExternally", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{173}));
                    // The relogin is started without waiting; the first continuation gets the
                    // instance, resolveFailed, the completion source and its failure function, so
                    // it alone can settle the task on success.
                    global::hxasync.Task<global::lorvinor.messaging.relogin.ReloginResult> __temp_awaiter606 = this.relogin(((global::lorvinor.messaging.relogin.MessagingUnauthorizedException)(unauthorizedException))).getAwaiter();
                    global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.messaging.relogin.ReloginResult>(__temp_awaiter606).continueWith<object>(new MessagingServiceBase_handleMessagingErrorExternally_33__Fun<TDisconnectData,TConnectData,TUnderlyingMessenger,TUnderlyingConnection>(_gthis, resolveFailed, ((global::hxasync.TaskCompletionSource<Unit>)(__temp_stmt602)), ((global::haxe.lang.Function)(__temp_stmt603))), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new MessagingServiceBase_handleMessagingErrorExternally_39__Fun(resolveFailed), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                }
                else
                {
                    // Setting the result is guarded because a completion source that has already
                    // been settled can throw; such an error goes to the failure function instead
                    // of the outer catch.
                    try
                    {
                        ((global::hxasync.TaskCompletionSource<Unit>)(__temp_stmt602)).setResult(default(Unit));
                    }
                    catch (global::System.Exception __temp_catchallException609)
                    {
                        global::haxe.lang.Exceptions.exception = __temp_catchallException609;
                        object __temp_catchall610 = __temp_catchallException609;
                        if (( __temp_catchall610 is global::haxe.lang.HaxeException )) 
                        {
                            __temp_catchall610 = ((global::haxe.lang.HaxeException)(__temp_catchallException609)).obj;
                        }
                        
                        object __temp_catchallException607 = __temp_catchall610;
                        // Sends the error straight to the function built around the completion
                        // source, skipping resolveFailed.
                        __temp_stmt603.__hx_invoke1_o(default(double), __temp_catchallException607);
                    }
                    
                }
                
            }
            catch (global::System.Exception __temp_catchallException611)
            {
                global::haxe.lang.Exceptions.exception = __temp_catchallException611;
                object __temp_catchall612 = __temp_catchallException611;
                if (( __temp_catchall612 is global::haxe.lang.HaxeException )) 
                {
                    __temp_catchall612 = ((global::haxe.lang.HaxeException)(__temp_catchallException611)).obj;
                }
                
                object __temp_catchallException608 = __temp_catchall612;
                // Catches errors from logging, the cast or starting the relogin, so the caller
                // still receives a task instead of an exception.
                resolveFailed.__hx_invoke1_o(default(double), __temp_catchallException608);
            }
            
            // Returned while the relogin may still be running; callers wait on this task to learn
            // when external handling has finished.
            return ((global::hxasync.TaskCompletionSource<Unit>)(__temp_stmt602)).task;
        }
        
        
        /// <summary>
        /// Hooks the network monitor before raising connected, so a status change noticed by a
        /// listener is already tracked.
        /// </summary>
        public virtual void onConnected()
        {
            this.logDebug("Connected", default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConnected", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{180}));
            // Called on every successful connect; the helper removes before it adds, so reconnects
            // do not stack duplicate handlers.
            this.ensureSubscribedToNetworkMonitor();
            this.connected.emit();
        }
        
        
        /// <summary>
        /// Backs the messenger property; case 2069635795 in __hx_getField reads it through this
        /// getter.
        /// </summary>
        public virtual global::lorvinor.messaging.messenger.IMessenger get_messenger()
        {
            return this._messenger;
        }
        
        
        /// <summary>
        /// Any reported change, in either direction, leads to close(); the new status is handed to
        /// the continuation, and the old status is only logged.
        /// </summary>
        public virtual void onNetworkStatusChanged(global::core.network.NetworkStatus oldStatus, global::core.network.NetworkStatus newStatus)
        {
            global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection,TUnderlyingMessenger,TConnectData,TDisconnectData> _gthis = this;
            MessagingServiceBase_onNetworkStatusChanged_535__Fun __temp_stmt624 = default(MessagingServiceBase_onNetworkStatusChanged_535__Fun);
            if (( MessagingServiceBase_onNetworkStatusChanged_535__Fun.__hx_current != default(MessagingServiceBase_onNetworkStatusChanged_535__Fun) ))
            {
                __temp_stmt624 = MessagingServiceBase_onNetworkStatusChanged_535__Fun.__hx_current;
            }
            else
            {
                MessagingServiceBase_onNetworkStatusChanged_535__Fun __temp_stmt625 = new MessagingServiceBase_onNetworkStatusChanged_535__Fun();
                MessagingServiceBase_onNetworkStatusChanged_535__Fun.__hx_current = ((MessagingServiceBase_onNetworkStatusChanged_535__Fun)(__temp_stmt625));
                __temp_stmt624 = ((MessagingServiceBase_onNetworkStatusChanged_535__Fun)(__temp_stmt625));
            }
            
            global::haxe.lang.Function closeConnectionDone = ((global::haxe.lang.Function)(__temp_stmt624));
            MessagingServiceBase_onNetworkStatusChanged_366__Fun closeConnectionFailed = new MessagingServiceBase_onNetworkStatusChanged_366__Fun(((global::haxe.lang.Function)(closeConnectionDone)));
            try
            {
                this.logInfo(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Network status changed. Old status: ", global::Std.@string(((object)(oldStatus)))), ", New status: "), global::Std.@string(((object)(newStatus)))), new global::haxe.lang.Null<int>(4, true), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onNetworkStatusChanged", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{187}));
                // close() keeps _desiredState as it is, so a later connectIfNeeded can still
                // reconnect if the network comes back.
                global::hxasync.Task<Unit> __temp_awaiter626 = this.close().getAwaiter();
                // The first continuation receives newStatus, the instance and
                // closeConnectionFailed, so any follow-up that depends on the new status happens
                // there after the close finishes.
                global::hxasync.tools.AsyncCallStack.csWrap<Unit>(__temp_awaiter626).continueWith<object>(new MessagingServiceBase_onNetworkStatusChanged_33__Fun<TDisconnectData,TConnectData,TUnderlyingMessenger,TUnderlyingConnection>(newStatus, _gthis, closeConnectionFailed), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new MessagingServiceBase_onNetworkStatusChanged_39__Fun_0(closeConnectionFailed), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
            }
            catch (global::System.Exception __temp_catchallException635)
            {
                global::haxe.lang.Exceptions.exception = __temp_catchallException635;
                object __temp_catchall636 = __temp_catchallException635;
                if (( __temp_catchall636 is global::haxe.lang.HaxeException )) 
                {
                    __temp_catchall636 = ((global::haxe.lang.HaxeException)(__temp_catchallException635)).obj;
                }
                
                object __temp_catchallException633 = __temp_catchall636;
                // A throw while starting close is reported through the same failure callback the
                // second continuation gets.
                closeConnectionFailed.__hx_invoke1_o(default(double), __temp_catchallException633);
            }
            
        }
        
        
        /// <summary>
        /// Starts a reconnect attempt without waiting for it; connectIfNeeded decides whether a
        /// connect is really made.
        /// </summary>
        public virtual void onAppResumed()
        {
            MessagingServiceBase_onAppResumed_535__Fun __temp_stmt639 = default(MessagingServiceBase_onAppResumed_535__Fun);
            if (( MessagingServiceBase_onAppResumed_535__Fun.__hx_current != default(MessagingServiceBase_onAppResumed_535__Fun) ))
            {
                __temp_stmt639 = MessagingServiceBase_onAppResumed_535__Fun.__hx_current;
            }
            else
            {
                MessagingServiceBase_onAppResumed_535__Fun __temp_stmt640 = new MessagingServiceBase_onAppResumed_535__Fun();
                MessagingServiceBase_onAppResumed_535__Fun.__hx_current = ((MessagingServiceBase_onAppResumed_535__Fun)(__temp_stmt640));
                __temp_stmt639 = ((MessagingServiceBase_onAppResumed_535__Fun)(__temp_stmt640));
            }
            
            global::haxe.lang.Function connectIfNeededDone = ((global::haxe.lang.Function)(__temp_stmt639));
            MessagingServiceBase_onAppResumed_366__Fun connectIfNeededFailed = new MessagingServiceBase_onAppResumed_366__Fun(((global::haxe.lang.Function)(connectIfNeededDone)));
            try
            {
                this.logInfo("App resumed, reconnecting", new global::haxe.lang.Null<int>(32, true), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onAppResumed", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{200}));
                // A default token arrives at connectIfNeeded as null and is replaced there, so
                // this resume attempt cannot be cancelled from here.
                global::hxasync.Task<global::messaging.MessagingConnectResult> __temp_awaiter641 = this.connectIfNeeded(default(global::hxasync.cancellation.CancellationToken)).getAwaiter();
                global::hxasync.tools.AsyncCallStack.csWrap<global::messaging.MessagingConnectResult>(__temp_awaiter641).continueWith<object>(new MessagingServiceBase_onAppResumed_33__Fun(connectIfNeededFailed), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new MessagingServiceBase_onAppResumed_39__Fun(connectIfNeededFailed), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
            }
            catch (global::System.Exception __temp_catchallException646)
            {
                global::haxe.lang.Exceptions.exception = __temp_catchallException646;
                object __temp_catchall647 = __temp_catchallException646;
                if (( __temp_catchall647 is global::haxe.lang.HaxeException )) 
                {
                    __temp_catchall647 = ((global::haxe.lang.HaxeException)(__temp_catchallException646)).obj;
                }
                
                object __temp_catchallException644 = __temp_catchall647;
                connectIfNeededFailed.__hx_invoke1_o(default(double), __temp_catchallException644);
            }
            
        }
        
        
        /// <summary>
        /// Disconnects with reason 1 and hands the instance to the first continuation; the instance
        /// is not passed on the pause and logout paths, which use the same reason.
        /// </summary>
        public virtual void onSessionChanged()
        {
            global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection,TUnderlyingMessenger,TConnectData,TDisconnectData> _gthis = this;
            MessagingServiceBase_onSessionChanged_535__Fun __temp_stmt651 = default(MessagingServiceBase_onSessionChanged_535__Fun);
            if (( MessagingServiceBase_onSessionChanged_535__Fun.__hx_current != default(MessagingServiceBase_onSessionChanged_535__Fun) ))
            {
                __temp_stmt651 = MessagingServiceBase_onSessionChanged_535__Fun.__hx_current;
            }
            else
            {
                MessagingServiceBase_onSessionChanged_535__Fun __temp_stmt652 = new MessagingServiceBase_onSessionChanged_535__Fun();
                MessagingServiceBase_onSessionChanged_535__Fun.__hx_current = ((MessagingServiceBase_onSessionChanged_535__Fun)(__temp_stmt652));
                __temp_stmt651 = ((MessagingServiceBase_onSessionChanged_535__Fun)(__temp_stmt652));
            }
            
            global::haxe.lang.Function reconnectAfterDisconnectDone = ((global::haxe.lang.Function)(__temp_stmt651));
            MessagingServiceBase_onSessionChanged_366__Fun reconnectAfterDisconnectFailed = new MessagingServiceBase_onSessionChanged_366__Fun(((global::haxe.lang.Function)(reconnectAfterDisconnectDone)));
            try
            {
                this.logInfo("Session changed, reconnecting", new global::haxe.lang.Null<int>(32, true), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onSessionChanged", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{206}));
                // Started without waiting; the continuation gets the instance and the failure
                // callback, and any step after the disconnect runs there.
                global::hxasync.Task<global::messaging.MessagingDisconnectResult> __temp_awaiter653 = this.disconnectWithReason(1, null).getAwaiter();
                global::hxasync.tools.AsyncCallStack.csWrap<global::messaging.MessagingDisconnectResult>(__temp_awaiter653).continueWith<object>(new MessagingServiceBase_onSessionChanged_33__Fun<TDisconnectData,TConnectData,TUnderlyingMessenger,TUnderlyingConnection>(_gthis, reconnectAfterDisconnectFailed), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new MessagingServiceBase_onSessionChanged_39__Fun_0(reconnectAfterDisconnectFailed), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
            }
            catch (global::System.Exception __temp_catchallException658)
            {
                global::haxe.lang.Exceptions.exception = __temp_catchallException658;
                object __temp_catchall659 = __temp_catchallException658;
                if (( __temp_catchall659 is global::haxe.lang.HaxeException )) 
                {
                    __temp_catchall659 = ((global::haxe.lang.HaxeException)(__temp_catchallException658)).obj;
                }
                
                object __temp_catchallException656 = __temp_catchall659;
                reconnectAfterDisconnectFailed.__hx_invoke1_o(default(double), __temp_catchallException656);
            }
            
        }
        
        
        public global::lorvinor.data.providers.ISessionDataProvider _session;
        
        /// <summary>
        /// Disconnects with reason 1 when the app goes to background; it does not reset
        /// _desiredState, so onAppResumed can reconnect through connectIfNeeded.
        /// </summary>
        public virtual void onAppPaused()
        {
            MessagingServiceBase_onAppPaused_535__Fun __temp_stmt663 = default(MessagingServiceBase_onAppPaused_535__Fun);
            if (( MessagingServiceBase_onAppPaused_535__Fun.__hx_current != default(MessagingServiceBase_onAppPaused_535__Fun) ))
            {
                __temp_stmt663 = MessagingServiceBase_onAppPaused_535__Fun.__hx_current;
            }
            else
            {
                MessagingServiceBase_onAppPaused_535__Fun __temp_stmt664 = new MessagingServiceBase_onAppPaused_535__Fun();
                MessagingServiceBase_onAppPaused_535__Fun.__hx_current = ((MessagingServiceBase_onAppPaused_535__Fun)(__temp_stmt664));
                __temp_stmt663 = ((MessagingServiceBase_onAppPaused_535__Fun)(__temp_stmt664));
            }
            
            global::haxe.lang.Function disconnectDone = ((global::haxe.lang.Function)(__temp_stmt663));
            MessagingServiceBase_onAppPaused_366__Fun disconnectFailed = new MessagingServiceBase_onAppPaused_366__Fun(((global::haxe.lang.Function)(disconnectDone)));
            try
            {
                this.logInfo("App paused, disconnecting and closing connection", new global::haxe.lang.Null<int>(32, true), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onAppPaused", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{213}));
                // Same reason code as the session and logout paths, so getDisconnectData overrides
                // cannot tell these three apart.
                global::hxasync.Task<global::messaging.MessagingDisconnectResult> __temp_awaiter665 = this.disconnectWithReason(1, null).getAwaiter();
                global::hxasync.tools.AsyncCallStack.csWrap<global::messaging.MessagingDisconnectResult>(__temp_awaiter665).continueWith<object>(new MessagingServiceBase_onAppPaused_33__Fun(disconnectFailed), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new MessagingServiceBase_onAppPaused_39__Fun(disconnectFailed), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
            }
            catch (global::System.Exception __temp_catchallException670)
            {
                global::haxe.lang.Exceptions.exception = __temp_catchallException670;
                object __temp_catchall671 = __temp_catchallException670;
                if (( __temp_catchall671 is global::haxe.lang.HaxeException )) 
                {
                    __temp_catchall671 = ((global::haxe.lang.HaxeException)(__temp_catchallException670)).obj;
                }
                
                object __temp_catchallException668 = __temp_catchall671;
                disconnectFailed.__hx_invoke1_o(default(double), __temp_catchallException668);
            }
            
        }
        
        
        public global::lorvinor.authentication.services.ILoginNotificationService _loginNotificationService;
        
        /// <summary>
        /// Disconnects with reason 1 when the logout signal fires; the continuations get only the
        /// failure callback, not the instance.
        /// </summary>
        public virtual void onLoggedOut()
        {
            MessagingServiceBase_onLoggedOut_535__Fun __temp_stmt677 = default(MessagingServiceBase_onLoggedOut_535__Fun);
            if (( MessagingServiceBase_onLoggedOut_535__Fun.__hx_current != default(MessagingServiceBase_onLoggedOut_535__Fun) ))
            {
                __temp_stmt677 = MessagingServiceBase_onLoggedOut_535__Fun.__hx_current;
            }
            else
            {
                MessagingServiceBase_onLoggedOut_535__Fun __temp_stmt678 = new MessagingServiceBase_onLoggedOut_535__Fun();
                MessagingServiceBase_onLoggedOut_535__Fun.__hx_current = ((MessagingServiceBase_onLoggedOut_535__Fun)(__temp_stmt678));
                __temp_stmt677 = ((MessagingServiceBase_onLoggedOut_535__Fun)(__temp_stmt678));
            }
            
            global::haxe.lang.Function reconnectAfterDisconnectDone = ((global::haxe.lang.Function)(__temp_stmt677));
            MessagingServiceBase_onLoggedOut_366__Fun reconnectAfterDisconnectFailed = new MessagingServiceBase_onLoggedOut_366__Fun(((global::haxe.lang.Function)(reconnectAfterDisconnectDone)));
            try
            {
                this.logInfo("User logged out, disconnecting and closing connection", new global::haxe.lang.Null<int>(32, true), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoggedOut", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{219}));
                // Started without waiting, so onLoggedOut returns before the disconnect finishes.
                global::hxasync.Task<global::messaging.MessagingDisconnectResult> __temp_awaiter679 = this.disconnectWithReason(1, null).getAwaiter();
                global::hxasync.tools.AsyncCallStack.csWrap<global::messaging.MessagingDisconnectResult>(__temp_awaiter679).continueWith<object>(new MessagingServiceBase_onLoggedOut_33__Fun(reconnectAfterDisconnectFailed), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new MessagingServiceBase_onLoggedOut_39__Fun(reconnectAfterDisconnectFailed), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
            }
            catch (global::System.Exception __temp_catchallException684)
            {
                global::haxe.lang.Exceptions.exception = __temp_catchallException684;
                object __temp_catchall685 = __temp_catchallException684;
                if (( __temp_catchall685 is global::haxe.lang.HaxeException )) 
                {
                    __temp_catchall685 = ((global::haxe.lang.HaxeException)(__temp_catchallException684)).obj;
                }
                
                object __temp_catchallException682 = __temp_catchall685;
                reconnectAfterDisconnectFailed.__hx_invoke1_o(default(double), __temp_catchallException682);
            }
            
        }
        
        
        /// <summary>
        /// Reconnects only when connect was requested, the network reports connected and the
        /// session is valid; otherwise it returns an already-finished task. For example, a resume
        /// right after construction sees _desiredState 0 and gets a canceled result even with a
        /// valid session online.
        /// </summary>
        public virtual global::hxasync.Task<global::messaging.MessagingConnectResult> connectIfNeeded(global::hxasync.cancellation.CancellationToken cancellationToken)
        {
            if (( cancellationToken == null ))
            {
                cancellationToken = new global::hxasync.cancellation.CancellationToken(default(global::haxe.lang.Null<bool>));
            }
            
            // The checks run left to right and stop at the first false, so the network and session
            // are not queried while _desiredState is 0.
            if (( ( this._desiredState == 1 ) && this._networkStatusMonitor.get_status().get_isConnected() && this._session.get_isSessionValid() ))
            {
                return this.connect(cancellationToken);
            }
            
            this.logInfo(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Connect not needed either due to not being connected (", global::haxe.lang.Runtime.toString(((object)(this._desiredState)))), ") or due to network status ("), global::Std.@string(((object)(this._networkStatusMonitor.get_status())))), ")"), default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"connectIfNeeded", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{231}));
            // Returns a finished task holding a canceled result with a default
            // OperationCanceledException, so callers get a result rather than an error when no
            // connect is needed.
            return global::hxasync.Task<object>.forResult<global::messaging.MessagingConnectResult>(new global::haxe.lang.Null<global::messaging.MessagingConnectResult>(global::messaging.MessagingConnectResult.canceled(default(global::momo.cs.errors.OperationCanceledException)), true), null);
        }
        
        
        /// <summary>
        /// 0 after construction and 1 once connect has run; connectIfNeeded tests for 1. It can
        /// also be written through __hx_setField and __hx_setField_f.
        /// </summary>
        public int _desiredState;
        
        public global::lorvinor.service.IAppStateNotificator _appStateNofitifcator;
        
        /// <summary>
        /// Copy of the settings flag taken in the constructor; it decides both subscribing and
        /// unsubscribing for pause/resume.
        /// </summary>
        public bool _handleAppPauseResume;
        
        /// <summary>
        /// Settles the returned task either through the relogin executor or, when relogin is off in
        /// settings, after waiting unauthorizedTimeout. Either way it finishes in continuations
        /// that receive the completion source, and any exception thrown on the spot goes to
        /// reloginFailed.
        /// </summary>
        public virtual global::hxasync.Task<global::lorvinor.messaging.relogin.ReloginResult> relogin(global::lorvinor.messaging.relogin.MessagingUnauthorizedException unauthorizedException)
        {
            global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection,TUnderlyingMessenger,TConnectData,TDisconnectData> _gthis = this;
            global::hxasync.TaskCompletionSource<global::lorvinor.messaging.relogin.ReloginResult> __temp_stmt686 = new global::hxasync.TaskCompletionSource<global::lorvinor.messaging.relogin.ReloginResult>(default(global::hxasync.cancellation.CancellationTokenSource));
            MessagingServiceBase_relogin_546__Fun __temp_stmt687 = new MessagingServiceBase_relogin_546__Fun(((global::hxasync.TaskCompletionSource<global::lorvinor.messaging.relogin.ReloginResult>)(__temp_stmt686)));
            MessagingServiceBase_relogin_366__Fun reloginFailed = new MessagingServiceBase_relogin_366__Fun(((global::haxe.lang.Function)(__temp_stmt687)));
            try
            {
                // The setting is read on each call, so it may change between unauthorized errors.
                if (this._settings.get_makeReloginOnUnauthorized())
                {
                    this.logInfo("Relogging in", default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"relogin", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{239}));
                    // Passes CancellationToken.NONE, so nothing in this class can cancel a relogin
                    // once it has started.
                    global::hxasync.Task<global::lorvinor.messaging.relogin.ReloginResult> __temp_awaiter688 = this._reloginExecutor.relogin(unauthorizedException, global::hxasync.cancellation.CancellationToken.NONE).getAwaiter();
                    global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.messaging.relogin.ReloginResult>(__temp_awaiter688).continueWith<object>(new MessagingServiceBase_relogin_33__Fun_0<TDisconnectData,TConnectData,TUnderlyingMessenger,TUnderlyingConnection>(_gthis, reloginFailed, ((global::hxasync.TaskCompletionSource<global::lorvinor.messaging.relogin.ReloginResult>)(__temp_stmt686))), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new MessagingServiceBase_relogin_39__Fun_1(reloginFailed), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                }
                else
                {
                    // The timeout goes through double and then int, which drops any fraction: a
                    // value of 2500.9 becomes a delay of 2500.
                    global::hxasync.Task<Unit> __temp_awaiter689 = global::hxasync.Task<object>.delay(((int)(((double)(this._settings.get_unauthorizedTimeout())))), null).getAwaiter();
                    global::hxasync.tools.AsyncCallStack.csWrap<Unit>(__temp_awaiter689).continueWith<object>(new MessagingServiceBase_relogin_33__Fun(reloginFailed, ((global::hxasync.TaskCompletionSource<global::lorvinor.messaging.relogin.ReloginResult>)(__temp_stmt686))), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new MessagingServiceBase_relogin_39__Fun(reloginFailed), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                }
                
            }
            catch (global::System.Exception __temp_catchallException693)
            {
                global::haxe.lang.Exceptions.exception = __temp_catchallException693;
                object __temp_catchall694 = __temp_catchallException693;
                if (( __temp_catchall694 is global::haxe.lang.HaxeException )) 
                {
                    __temp_catchall694 = ((global::haxe.lang.HaxeException)(__temp_catchallException693)).obj;
                }
                
                object __temp_catchallException690 = __temp_catchall694;
                reloginFailed.__hx_invoke1_o(default(double), __temp_catchallException690);
            }
            
            return ((global::hxasync.TaskCompletionSource<global::lorvinor.messaging.relogin.ReloginResult>)(__temp_stmt686)).task;
        }
        
        
        /// <summary>
        /// Asks the strategy to disconnect with a payload built for the given reason, and settles
        /// the returned task from continuations. Exceptions thrown before the strategy call go to
        /// disconnectFailed; exceptions from getDisconnectData or the strategy call go to
        /// doPostprocess, so the postprocess step runs even when the disconnect could not start.
        /// </summary>
        public virtual global::hxasync.Task<global::messaging.MessagingDisconnectResult> disconnectWithReason(int disconnectReason, global::hxasync.cancellation.CancellationToken cancellationToken)
        {
            global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection,TUnderlyingMessenger,TConnectData,TDisconnectData> _gthis = this;
            global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult> __temp_stmt695 = new global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult>(default(global::hxasync.cancellation.CancellationTokenSource));
            MessagingServiceBase_disconnectWithReason_546__Fun __temp_stmt696 = new MessagingServiceBase_disconnectWithReason_546__Fun(((global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult>)(__temp_stmt695)));
            MessagingServiceBase_disconnectWithReason_366__Fun_0 disconnectFailed = new MessagingServiceBase_disconnectWithReason_366__Fun_0(((global::haxe.lang.Function)(__temp_stmt696)));
            try
            {
                // Done inside the try, unlike connect, so anything that fails from here on still
                // reaches the failure path.
                if (( cancellationToken == null ))
                {
                    cancellationToken = new global::hxasync.cancellation.CancellationToken(default(global::haxe.lang.Null<bool>));
                }
                
                this.logInfo("Disconnecting from messaging", default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"disconnectWithReason", "pf.messaging.MessagingServiceBase", "MessagingServiceBase.hx"}, new int[]{1981972957}, new double[]{263}));
                // A one-element array acts as a shared cell: the same array is given to
                // doPostprocess and to the first continuation, so a result stored by one can be
                // read by the other.
                global::messaging.MessagingDisconnectResult[] disconnectResult = new global::messaging.MessagingDisconnectResult[]{((global::messaging.MessagingDisconnectResult)(default(global::messaging.MessagingDisconnectResult)))};
                // The postprocess step receives the result cell, the instance, disconnectFailed
                // and the completion source, so it can settle the returned task itself.
                MessagingServiceBase_disconnectWithReason_366__Fun<TDisconnectData,TConnectData,TUnderlyingMessenger,TUnderlyingConnection> doPostprocess = new MessagingServiceBase_disconnectWithReason_366__Fun<TDisconnectData,TConnectData,TUnderlyingMessenger,TUnderlyingConnection>(((global::messaging.MessagingDisconnectResult[])(disconnectResult)), _gthis, ((global::haxe.lang.Function)(disconnectFailed)), ((global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult>)(__temp_stmt695)), ((global::haxe.lang.Function)(__temp_stmt696)));
                try
                {
                    // getDisconnectData runs before the strategy is called; the base version's
                    // exception is caught just below and passed to doPostprocess.
                    global::hxasync.Task<global::messaging.MessagingDisconnectResult> __temp_awaiter697 = this._messagingConnectStrategy.disconnectAsync(this.getDisconnectData(disconnectReason), cancellationToken).getAwaiter();
                    global::hxasync.tools.AsyncCallStack.csWrap<global::messaging.MessagingDisconnectResult>(__temp_awaiter697).continueWith<object>(new MessagingServiceBase_disconnectWithReason_33__Fun<TDisconnectData,TConnectData,TUnderlyingMessenger,TUnderlyingConnection>(((global::messaging.MessagingDisconnectResult[])(disconnectResult)), _gthis, doPostprocess, ((global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult>)(__temp_stmt695))), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new MessagingServiceBase_disconnectWithReason_39__Fun(doPostprocess), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
                }
                catch (global::System.Exception __temp_catchallException700)
                {
                    global::haxe.lang.Exceptions.exception = __temp_catchallException700;
                    object __temp_catchall701 = __temp_catchallException700;
                    if (( __temp_catchall701 is global::haxe.lang.HaxeException )) 
                    {
                        __temp_catchall701 = ((global::haxe.lang.HaxeException)(__temp_catchallException700)).obj;
                    }
                    
                    object __temp_catchallException698 = __temp_catchall701;
                    // Errors from building the payload or starting the disconnect go to
                    // doPostprocess rather than straight to failure.
                    doPostprocess.__hx_invoke1_o(default(double), __temp_catchallException698);
                }
                
            }
            catch (global::System.Exception __temp_catchallException705)
            {
                global::haxe.lang.Exceptions.exception = __temp_catchallException705;
                object __temp_catchall706 = __temp_catchallException705;
                if (( __temp_catchall706 is global::haxe.lang.HaxeException )) 
                {
                    __temp_catchall706 = ((global::haxe.lang.HaxeException)(__temp_catchallException705)).obj;
                }
                
                object __temp_catchallException702 = __temp_catchall706;
                // Reached only by errors from the token check, logging or the setup of the result
                // cell and postprocess step.
                disconnectFailed.__hx_invoke1_o(default(double), __temp_catchallException702);
            }
            
            return ((global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult>)(__temp_stmt695)).task;
        }
        
        
        /// <summary>
        /// Removes before adding, so repeated calls leave exactly one onNetworkStatusChanged
        /// handler on the monitor's changed signal.
        /// </summary>
        public virtual void ensureSubscribedToNetworkMonitor()
        {
            ((global::momo.signals.SignalBase2<object, object>)(((global::momo.signals.SignalBase2<object, object>)(global::momo.signals.SignalBase2<object, object>.__hx_cast<object, object>(((global::momo.signals.SignalBase2)(global::haxe.lang.Runtime.getField(((object)(this._networkStatusMonitor)), "changed", 1288483060, true)))))))).@remove(new global::haxe.lang.Closure(((object)(this)), "onNetworkStatusChanged", 28477715));
            ((global::momo.signals.SignalBase2<object, object>)(((global::momo.signals.SignalBase2<object, object>)(global::momo.signals.SignalBase2<object, object>.__hx_cast<object, object>(((global::momo.signals.SignalBase2)(global::haxe.lang.Runtime.getField(((object)(this._networkStatusMonitor)), "changed", 1288483060, true)))))))).@add(new global::haxe.lang.Closure(((object)(this)), "onNetworkStatusChanged", 28477715));
        }
        
        
        /// <summary>
        /// Each log helper treats a missing category as 0 and ORs in 2, so 2 is always present:
        /// none gives 2, 32 gives 34, 4 gives 6.
        /// </summary>
        public virtual void logDebug(string msg, global::haxe.lang.Null<int> additionalCategory, object pos)
        {
            // A Null<int> without a value counts as 0 here rather than raising an error.
            int _additionalCategory = ( !(additionalCategory.hasValue) ? (0) : (additionalCategory.@value) );
            int additionalCategory1 = ( 2 | _additionalCategory );
            global::lorvinor.messaging.MessagingServiceBase<object,object,object,object>._log.debug_2(new global::haxe.lang.Null<int>(additionalCategory1, true), msg, default(global::momo.cs.errors.CsException), pos);
        }
        
        
        public virtual void logInfo(string msg, global::haxe.lang.Null<int> additionalCategory, object pos)
        {
            int _additionalCategory = ( !(additionalCategory.hasValue) ? (0) : (additionalCategory.@value) );
            int additionalCategory1 = ( 2 | _additionalCategory );
            global::lorvinor.messaging.MessagingServiceBase<object,object,object,object>._log.info_2(new global::haxe.lang.Null<int>(additionalCategory1, true), msg, default(global::momo.cs.errors.CsException), pos);
        }
        
        
        public virtual void logError(string msg, global::momo.cs.errors.CsException ex, global::haxe.lang.Null<int> additionalCategory, object pos)
        {
            int _additionalCategory = ( !(additionalCategory.hasValue) ? (0) : (additionalCategory.@value) );
            int additionalCategory1 = ( 2 | _additionalCategory );
            global::lorvinor.messaging.MessagingServiceBase<object,object,object,object>._log.error_2(new global::haxe.lang.Null<int>(additionalCategory1, true), msg, ex, pos);
        }
        
        
        public virtual void logWarn(string msg, global::momo.cs.errors.CsException ex, global::haxe.lang.Null<int> additionalCategory, object pos)
        {
            int _additionalCategory = ( !(additionalCategory.hasValue) ? (0) : (additionalCategory.@value) );
            int additionalCategory1 = ( 2 | _additionalCategory );
            global::lorvinor.messaging.MessagingServiceBase<object,object,object,object>._log.warn_2(new global::haxe.lang.Null<int>(additionalCategory1, true), msg, ex, pos);
        }
        
        
        public TUnderlyingConnection _underlyingConnection;
        
        public TUnderlyingMessenger _underlyingMessenger;
        
        public global::messaging.IMessagingConnectStrategy<TConnectData,TDisconnectData> _messagingConnectStrategy;
        
        /// <summary>
        /// Numeric setter for dynamic access: only three fields are handled here and every other
        /// name goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1120225078:
                    {
                        // The double is cast to int, which drops any fraction; setting 1.9 stores
                        // 1, which connectIfNeeded treats as connect requested.
                        this._desiredState = ((int)(((double)(@value))));
                        return @value;
                    }
                    
                    
                    case 904210871:
                    {
                        this._underlyingMessenger = global::haxe.lang.Runtime.genericCast<TUnderlyingMessenger>(((object)(@value)));
                        return ((double)(global::haxe.lang.Runtime.toDouble(((object)(@value)))));
                    }
                    
                    
                    case 1919918266:
                    {
                        this._underlyingConnection = global::haxe.lang.Runtime.genericCast<TUnderlyingConnection>(((object)(@value)));
                        return ((double)(global::haxe.lang.Runtime.toDouble(((object)(@value)))));
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(@field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Object setter for dynamic access, keyed by the field's hash; writing a field here skips
        /// the subscription work the constructor does, so swapping _session or the strategy does
        /// not move existing handlers.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1297117399:
                    {
                        this._session = ((global::lorvinor.data.providers.ISessionDataProvider)(@value));
                        return @value;
                    }
                    
                    
                    case 897088000:
                    {
                        this._loginNotificationService = ((global::lorvinor.authentication.services.ILoginNotificationService)(@value));
                        return @value;
                    }
                    
                    
                    case 1710855625:
                    {
                        // Setting this after construction changes only whether disposeAsync
                        // unsubscribes pause/resume, not whether those signals are hooked.
                        this._handleAppPauseResume = global::haxe.lang.Runtime.toBool(@value);
                        return @value;
                    }
                    
                    
                    case 1879494459:
                    {
                        this._appStateNofitifcator = ((global::lorvinor.service.IAppStateNotificator)(@value));
                        return @value;
                    }
                    
                    
                    case 1120225078:
                    {
                        this._desiredState = global::haxe.lang.Runtime.toInt(@value);
                        return @value;
                    }
                    
                    
                    case 333084024:
                    {
                        this._messagingConnectStrategy = ((global::messaging.IMessagingConnectStrategy<TConnectData,TDisconnectData>)(@value));
                        return @value;
                    }
                    
                    
                    case 904210871:
                    {
                        this._underlyingMessenger = global::haxe.lang.Runtime.genericCast<TUnderlyingMessenger>(@value);
                        return @value;
                    }
                    
                    
                    case 1919918266:
                    {
                        this._underlyingConnection = global::haxe.lang.Runtime.genericCast<TUnderlyingConnection>(@value);
                        return @value;
                    }
                    
                    
                    case 1459527316:
                    {
                        this._messenger = ((global::lorvinor.messaging.messenger.IMessenger)(@value));
                        return @value;
                    }
                    
                    
                    case 747726297:
                    {
                        this._networkStatusMonitor = ((global::core.network.INetworkStatusMonitor)(@value));
                        return @value;
                    }
                    
                    
                    case 1968496330:
                    {
                        this._reloginExecutor = ((global::lorvinor.messaging.relogin.IReloginExecutor)(@value));
                        return @value;
                    }
                    
                    
                    case 1389589570:
                    {
                        this._settings = ((global::lorvinor.messaging.IMessagingSettings)(@value));
                        return @value;
                    }
                    
                    
                    case 241929147:
                    {
                        this.disconnected = ((global::momo.signals.SignalBase1<object>)(global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1)(@value)))));
                        return @value;
                    }
                    
                    
                    case 586605257:
                    {
                        this.connected = ((global::momo.signals.SignalBase0)(@value));
                        return @value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(@field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Method hashes return a new Closure bound to this instance, and field hashes return the
        /// stored value; unknown hashes fall through to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1958507754:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "logWarn", 1958507754);
                    }
                    
                    
                    case 1580206244:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "logError", 1580206244);
                    }
                    
                    
                    case 1803897618:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "logInfo", 1803897618);
                    }
                    
                    
                    case 1109757743:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "logDebug", 1109757743);
                    }
                    
                    
                    case 1019213482:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "get_messenger", 1019213482);
                    }
                    
                    
                    case 1000251327:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "ensureSubscribedToNetworkMonitor", 1000251327);
                    }
                    
                    
                    case 925906406:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "disconnectWithReason", 925906406);
                    }
                    
                    
                    case 1603153110:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "relogin", 1603153110);
                    }
                    
                    
                    case 78287868:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "connectIfNeeded", 78287868);
                    }
                    
                    
                    case 1085137421:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "onLoggedOut", 1085137421);
                    }
                    
                    
                    case 1800028944:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "onAppPaused", 1800028944);
                    }
                    
                    
                    case 1963918781:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "onSessionChanged", 1963918781);
                    }
                    
                    
                    case 1020535157:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "onAppResumed", 1020535157);
                    }
                    
                    
                    case 28477715:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "onNetworkStatusChanged", 28477715);
                    }
                    
                    
                    case 1161414058:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "onConnected", 1161414058);
                    }
                    
                    
                    case 1375666404:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "handleMessagingErrorExternally", 1375666404);
                    }
                    
                    
                    case 1934119849:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "onConnectionClosed", 1934119849);
                    }
                    
                    
                    case 1214453688:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "close", 1214453688);
                    }
                    
                    
                    case 97776604:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "getDisconnectData", 97776604);
                    }
                    
                    
                    case 1784172094:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "getConnectData", 1784172094);
                    }
                    
                    
                    case 1267551773:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "disposeAsync", 1267551773);
                    }
                    
                    
                    case 144550015:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "Dispose", 144550015);
                    }
                    
                    
                    case 360725482:
                    {
                        return new global::haxe.lang.Closure(((object)(this)), "connect", 360725482);
                    }
                    
                    
                    case 1297117399:
                    {
                        return this._session;
                    }
                    
                    
                    case 897088000:
                    {
                        return this._loginNotificationService;
                    }
                    
                    
                    case 1710855625:
                    {
                        return this._handleAppPauseResume;
                    }
                    
                    
                    case 1879494459:
                    {
                        return this._appStateNofitifcator;
                    }
                    
                    
                    case 1120225078:
                    {
                        return this._desiredState;
                    }
                    
                    
                    case 333084024:
                    {
                        return this._messagingConnectStrategy;
                    }
                    
                    
                    case 904210871:
                    {
                        return this._underlyingMessenger;
                    }
                    
                    
                    case 1919918266:
                    {
                        return this._underlyingConnection;
                    }
                    
                    
                    case 1459527316:
                    {
                        return this._messenger;
                    }
                    
                    
                    case 747726297:
                    {
                        return this._networkStatusMonitor;
                    }
                    
                    
                    case 1968496330:
                    {
                        return this._reloginExecutor;
                    }
                    
                    
                    case 1389589570:
                    {
                        return this._settings;
                    }
                    
                    
                    // Unlike case 1019213482, which returns a Closure over the getter, this case
                    // calls get_messenger and returns its value.
                    case 2069635795:
                    {
                        return this.get_messenger();
                    }
                    
                    
                    case 241929147:
                    {
                        return this.disconnected;
                    }
                    
                    
                    case 586605257:
                    {
                        return this.connected;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Numeric getter for the same three fields as __hx_setField_f; the generic fields are
        /// converted to double through the runtime.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1120225078:
                    {
                        return ((double)(this._desiredState));
                    }
                    
                    
                    case 904210871:
                    {
                        return ((double)(global::haxe.lang.Runtime.toDouble(((object)(this._underlyingMessenger)))));
                    }
                    
                    
                    case 1919918266:
                    {
                        return ((double)(global::haxe.lang.Runtime.toDouble(((object)(this._underlyingConnection)))));
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Calls a method by hash, reading arguments by position from dynargs; methods without a
        /// return value break out of the switch and end with a null result.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1958507754:
                    {
                        this.logWarn(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::momo.cs.errors.CsException)(dynargs[1])), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2]), dynargs[3]);
                        // logWarn and logError read four arguments (message, exception, category,
                        // position) while logInfo and logDebug read three, so the dynargs order
                        // must match each signature.
                        break;
                    }
                    
                    
                    case 1580206244:
                    {
                        this.logError(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::momo.cs.errors.CsException)(dynargs[1])), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2]), dynargs[3]);
                        break;
                    }
                    
                    
                    case 1803897618:
                    {
                        this.logInfo(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), dynargs[2]);
                        break;
                    }
                    
                    
                    case 1109757743:
                    {
                        this.logDebug(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), dynargs[2]);
                        break;
                    }
                    
                    
                    case 1019213482:
                    {
                        return this.get_messenger();
                    }
                    
                    
                    case 1000251327:
                    {
                        this.ensureSubscribedToNetworkMonitor();
                        break;
                    }
                    
                    
                    case 925906406:
                    {
                        return this.disconnectWithReason(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::hxasync.cancellation.CancellationToken)(dynargs[1])));
                    }
                    
                    
                    case 1603153110:
                    {
                        return this.relogin(((global::lorvinor.messaging.relogin.MessagingUnauthorizedException)(dynargs[0])));
                    }
                    
                    
                    case 78287868:
                    {
                        return this.connectIfNeeded(((global::hxasync.cancellation.CancellationToken)(dynargs[0])));
                    }
                    
                    
                    case 1085137421:
                    {
                        this.onLoggedOut();
                        break;
                    }
                    
                    
                    case 1800028944:
                    {
                        this.onAppPaused();
                        break;
                    }
                    
                    
                    case 1963918781:
                    {
                        this.onSessionChanged();
                        break;
                    }
                    
                    
                    case 1020535157:
                    {
                        this.onAppResumed();
                        break;
                    }
                    
                    
                    case 28477715:
                    {
                        this.onNetworkStatusChanged(((global::core.network.NetworkStatus)(dynargs[0])), ((global::core.network.NetworkStatus)(dynargs[1])));
                        break;
                    }
                    
                    
                    case 1161414058:
                    {
                        this.onConnected();
                        break;
                    }
                    
                    
                    case 1375666404:
                    {
                        return this.handleMessagingErrorExternally(((global::messaging.MessagingException)(dynargs[0])));
                    }
                    
                    
                    case 1934119849:
                    {
                        this.onConnectionClosed(((global::messaging.MessagingDisconnectedEventArgs)(dynargs[0])));
                        break;
                    }
                    
                    
                    case 1214453688:
                    {
                        return this.close();
                    }
                    
                    
                    case 97776604:
                    {
                        return this.getDisconnectData(global::haxe.lang.Runtime.toInt(dynargs[0]));
                    }
                    
                    
                    case 1784172094:
                    {
                        return this.getConnectData();
                    }
                    
                    
                    case 1267551773:
                    {
                        this.disposeAsync();
                        break;
                    }
                    
                    
                    case 144550015:
                    {
                        this.Dispose();
                        break;
                    }
                    
                    
                    case 360725482:
                    {
                        return this.connect(((global::hxasync.cancellation.CancellationToken)(dynargs[0])));
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
            }
            
            // Reached only from the cases that break, that is methods without a return value.
            return default(object);
        }
        
        
        /// <summary>
        /// Adds this class's reflectable field names to the array before the base class appends its
        /// own.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr)
        {
            baseArr.push("_session");
            baseArr.push("_loginNotificationService");
            baseArr.push("_handleAppPauseResume");
            baseArr.push("_appStateNofitifcator");
            baseArr.push("_desiredState");
            baseArr.push("_messagingConnectStrategy");
            baseArr.push("_underlyingMessenger");
            baseArr.push("_underlyingConnection");
            baseArr.push("_messenger");
            baseArr.push("_networkStatusMonitor");
            baseArr.push("_reloginExecutor");
            baseArr.push("_settings");
            baseArr.push("messenger");
            baseArr.push("isSecureConnection");
            baseArr.push("isConnected");
            baseArr.push("isEnabled");
            baseArr.push("state");
            baseArr.push("latency");
            baseArr.push("protocolName");
            baseArr.push("disconnected");
            baseArr.push("connected");
            baseArr.push("underlyingConnection");
            baseArr.push("underlyingMessenger");
            base.__hx_getFields(baseArr);
        }
        
    }
}
