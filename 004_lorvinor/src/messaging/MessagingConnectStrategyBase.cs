/*
 * Serializes connect, disconnect, close and reconnect requests against one IConnection and drives
 * a numeric state machine from both the public calls and the connection's own events. Each public
 * async method builds a TaskCompletionSource, chains continuations onto the connection's or
 * semaphore's task, and returns the source's task. connectAsync, disconnectAsync and closeAsync
 * run their work through acquireSemaphoreAndExecute, which waits on a single-slot AsyncSemaphore.
 * reconnectAsync waits on that semaphore itself. Every state change goes through an *Internal
 * handler that sets _state, emits the matching signal, then calls an overridable hook. A
 * connection-closed event can start a background reconnect through the ambient utility task
 * factory.
 */
using System;
using core.@async;
using hxasync;
using hxasync.cancellation;
using hxasync.tools;
using messaging._MessagingState;
using momo.cs.errors;
using momo.signals;
using xlog;
using OperationCanceledException = momo.cs.errors.OperationCanceledException;
using AggregateException = momo.cs.errors.AggregateException;

namespace messaging {
    /// <summary>
    /// Base for connect strategies: subclasses override every on* hook, since the base versions
    /// throw as soon as their *Internal caller reaches them.
    /// </summary>
    public class MessagingConnectStrategyBase<TConnectData, TDisconnectData> : IMessagingConnectStrategy<TConnectData, TDisconnectData>, IDisposable {
        /// <summary>
        /// Static fields are per constructed generic type, but the methods log through
        /// MessagingConnectStrategyBase&lt;object, object&gt;._log, so that one instance is what
        /// every closed type's messages go through.
        /// </summary>
        public static Logger _log = LogManager.get_instance().getLogger("MessagingConnectStrategyBase", null);
        /// <summary>
        /// Public signals fire from the *Internal handlers after _state has already changed, so a
        /// listener that reads get_state() sees the new value.
        /// </summary>
        public SignalBase1<TConnectData> connecting;
        public SignalBase0 connected;
        public SignalBase0 reconnecting;
        public SignalBase1<object> connectAttemptFailed;
        public SignalBase1<object> disconnectFailed;
        public SignalBase1<object> connectAttemptFailedUnexpectedly;
        public SignalBase1<object> connectAttemptCanceled;
        public SignalBase1<object> reconnectFailed;
        public SignalBase1<object> connectionClosed;
        public SignalBase0 disconnecting;
        public SignalBase0 closing;
        /// <summary>
        /// Supplies the utility TaskFactory that onConnectionClosedInternal uses to start a
        /// reconnect off the calling thread.
        /// </summary>
        public AmbientTaskFactoryTaskBool _ambientTaskFactory;
        public IConnection<TConnectData, TDisconnectData> _connection;
        /// <summary>
        /// Queried by reconnectInternal for the lockout delay before its first step, via
        /// getLockout(0).
        /// </summary>
        public IBackoffConfiguration _backoffConfiguration;
        public IErrorRecognizer _connectionErrorCategorizer;
        /// <summary>
        /// Source that cancelConnect trips; connect tokens are linked to it, so cancelling it
        /// aborts an in-flight connect while the caller's own token stays untouched.
        /// </summary>
        public RepeatableCancellationTokenSource _connectCancellationTokenSource;
        /// <summary>
        /// Created with a count of 1, so only one connect, disconnect, close or reconnect body can
        /// hold it at a time.
        /// </summary>
        public AsyncSemaphore _semaphore;
        /// <summary>
        /// Current state code, written only through changeState. The values map to the handlers
        /// that set them: 0 after close or cancel, 1 onClosingInternal, 2 onConnectingInternal, 3
        /// onConnectedInternal, 4 onReconnectingInternal, 5 connect failures, 6
        /// onReconnectFailedInternal, 7 onDisconnectingInternal.
        /// </summary>
        public int _state;
        /// <summary>
        /// Holds the arguments of the most recent connection-closed event; set in
        /// onConnectionClosedInternal.
        /// </summary>
        public MessagingDisconnectedEventArgs _lastMessagingDisconnectedEventArgs;
        /// <summary>
        /// Requested target state: connectAsync and reconnectAsync set 1, disconnectAsync sets 2,
        /// closeAsync and the constructor set 0.
        /// </summary>
        public int _desiredState;
        /// <summary>
        /// Function slot exposed only through get_handleExternally/set_handleExternally; nothing
        /// else shown reads it.
        /// </summary>
        public haxe.lang.Function _handleExternally;

        /// <summary>
        /// Wires the strategy to the connection's events. The connection's connected event moves
        /// the state to 3, not the completion of connectInternal's task.
        /// </summary>
        public MessagingConnectStrategyBase(AmbientTaskFactoryTaskBool ambientTaskFactory, IConnection<TConnectData, TDisconnectData> connection, IBackoffConfiguration backoffConfiguration, IErrorRecognizer connectionErrorCategorizer) {
            this._desiredState = 0;
            this._state = 0;
            // Single slot: a second caller waits until the current holder releases.
            this._semaphore = new AsyncSemaphore(1, null);
            this._connectCancellationTokenSource = new RepeatableCancellationTokenSource();
            this.connecting = momo.signals._Signal1.Signal1_Impl_._new<TConnectData>();
            this.connected = momo.signals._Signal0.Signal0_Impl_._new();
            this.reconnecting = momo.signals._Signal0.Signal0_Impl_._new();
            this.connectAttemptFailed = momo.signals._Signal1.Signal1_Impl_._new<object>();
            this.disconnectFailed = momo.signals._Signal1.Signal1_Impl_._new<object>();
            this.connectAttemptFailedUnexpectedly = momo.signals._Signal1.Signal1_Impl_._new<object>();
            this.connectAttemptCanceled = momo.signals._Signal1.Signal1_Impl_._new<object>();
            this.reconnectFailed = momo.signals._Signal1.Signal1_Impl_._new<object>();
            this.connectionClosed = momo.signals._Signal1.Signal1_Impl_._new<object>();
            this.disconnecting = momo.signals._Signal0.Signal0_Impl_._new();
            this.closing = momo.signals._Signal0.Signal0_Impl_._new();
            this._ambientTaskFactory = ambientTaskFactory;
            // The next two statements fetch the connection's connected and connectionClosed
            // signals by name at run time and bind onConnectedInternal and
            // onConnectionClosedInternal to them; if the connection lacks those fields the
            // constructor fails.
            this._connection = connection;
            ((SignalBase0) haxe.lang.Runtime.getField(this._connection, "connected", 586605257, true)).add(new haxe.lang.Closure(this, "onConnectedInternal", 41853703));
            ((SignalBase1<object>) SignalBase1<object>.__hx_cast<object>((SignalBase1) haxe.lang.Runtime.getField(this._connection, "connectionClosed", 456435818, true))).add(new haxe.lang.Closure(this, "onConnectionClosedInternal", 64604166));
            // Stored after the subscriptions, so an event raised during construction could reach
            // handlers before these two fields are set.
            this._backoffConfiguration = backoffConfiguration;
            this._connectionErrorCategorizer = connectionErrorCategorizer;
        }

        /// <summary>
        /// Returns at once with a task. A connect already in state 3 completes successfully without
        /// touching the semaphore. Otherwise the connect body runs under the semaphore with the
        /// caller's token linked to the connect cancellation source.
        /// </summary>
        public virtual Task<MessagingConnectResult> connectAsync(TConnectData connectData, CancellationToken cancellationToken) {
            // Captured alias of this, handed to the continuation objects that run the body later.
            MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis = this;
            // Its task is what the caller receives; the finalOperation and catchCancellation
            // objects built from it decide how that task ends.
            TaskCompletionSource<MessagingConnectResult> tcs = new TaskCompletionSource<MessagingConnectResult>((CancellationTokenSource) null);
            haxe.lang.Function finalOperation = (((haxe.lang.Function) (new MessagingConnectStrategyBase_connectAsync_546__Fun(tcs)) ));
            haxe.lang.Function finalOperationAndHandleException = (((haxe.lang.Function) (new MessagingConnectStrategyBase_connectAsync_366__Fun_0(finalOperation)) ));
            try {
                // Already connected (state 3, set by onConnectedInternal) short-circuits to a
                // successful result; a connect in progress (state 2) is not short-circuited and
                // queues on the semaphore.
                if ( this.get_state() == 3 ) {
                    MessagingConnectResult alreadyConnectedResult = MessagingConnectResult.successful();
                    tcs.setResult(((MessagingConnectResult) (alreadyConnectedResult) ));
                } else {
                    // A missing token is replaced by a fresh one built with an unset flag, so the
                    // later linking and throwIfCancellationRequested calls have a real token to
                    // work on.
                    if ( cancellationToken == null ) {
                        cancellationToken = new CancellationToken(default(haxe.lang.Null<bool>));
                    }
                    // Links the caller's token with the connect cancellation source. A later
                    // cancelConnect, for example from disconnectAsync or closeAsync, then cancels
                    // this connect even while it is still waiting on the semaphore.
                    CancellationToken _gthis1 = this.withConnectCancellation(cancellationToken);
                    // Recorded before the semaphore wait, so the requested state is visible even
                    // while another operation still holds the semaphore.
                    this._desiredState = 1;
                    // Error path for a synchronous throw inside the inner try; it receives the
                    // unwrapped exception together with tcs and both final handlers.
                    haxe.lang.Function catchCancellation = (((haxe.lang.Function) (new MessagingConnectStrategyBase_connectAsync_366__Fun(finalOperationAndHandleException, tcs, finalOperation)) ));
                    try {
                        // The connect body object carries connectData and this;
                        // acquireSemaphoreAndExecute invokes it once the semaphore is held. The
                        // label "Connect" appears only in its debug log lines.
                        Task<MessagingConnectResult> connectTask = this.acquireSemaphoreAndExecute<MessagingConnectResult>(new MessagingConnectStrategyBase_connectAsync_102__Fun<TDisconnectData, TConnectData>(connectData, _gthis), _gthis1, "Connect").getAwaiter();
                        // Two continuations are chained on the wrapped task; only the first is
                        // given tcs, and both are given catchCancellation.
                        AsyncCallStack.csWrap(connectTask).continueWith<object>(new MessagingConnectStrategyBase_connectAsync_33__Fun(catchCancellation, tcs), null, null).continueWith<object>(new MessagingConnectStrategyBase_connectAsync_39__Fun(catchCancellation), null, null);
                    } catch (Exception __e) {
                        // Records the current exception in the runtime slot, then unwraps a
                        // HaxeException so the handler receives the originally thrown object
                        // rather than the wrapper.
                        haxe.lang.Exceptions.exception = ((Exception) (__e) );
                        object e = __e;
                        if (e is haxe.lang.HaxeException) {
                            e = ((haxe.lang.HaxeException) ( __e) ).obj;
                        }
                        // A throw while starting the semaphore work, such as an already cancelled
                        // linked token, goes to catchCancellation instead of escaping to the
                        // caller.
                        catchCancellation.__hx_invoke1_o(( (double) (default(double)) ), e);
                    }
                }
            } catch (Exception __e1) {
                // Outer catch covers anything thrown before catchCancellation exists, such as
                // get_state or token linking, and routes it to finalOperationAndHandleException.
                haxe.lang.Exceptions.exception = ((Exception) (__e1) );
                object e1 = __e1;
                if (e1 is haxe.lang.HaxeException) {
                    e1 = ((haxe.lang.HaxeException) ( __e1) ).obj;
                }
                finalOperationAndHandleException.__hx_invoke1_o(( (double) (0) ), e1);
            }

            // Returned even when all work failed synchronously; failures surface through this
            // task, not as an exception from the call.
            return tcs.task;
        }

        /// <summary>
        /// Same promise-and-continuation shape as connectAsync, but the caller's token is used as
        /// is rather than being linked to the connect cancellation source.
        /// </summary>
        public virtual Task<MessagingDisconnectResult> disconnectAsync(TDisconnectData disconnectData, CancellationToken cancellationToken) {
            MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis = this;
            TaskCompletionSource<MessagingDisconnectResult> tcs = new TaskCompletionSource<MessagingDisconnectResult>((CancellationTokenSource) null);
            haxe.lang.Function finalOperation = (((haxe.lang.Function) (new MessagingConnectStrategyBase_disconnectAsync_546__Fun(tcs)) ));
            haxe.lang.Function finalOperationAndHandleException = (((haxe.lang.Function) (new MessagingConnectStrategyBase_disconnectAsync_366__Fun_0(finalOperation)) ));
            try {
                // Null token is replaced by a fresh one with an unset flag, as in connectAsync.
                if ( cancellationToken == null ) {
                    cancellationToken = new CancellationToken(default(haxe.lang.Null<bool>));
                }
                // An already cancelled token yields MessagingDisconnectResult.canceled(null) right
                // away; state, _desiredState and any running connect are left alone.
                if ( cancellationToken.get_isCancellationRequested() ) {
                    MessagingDisconnectResult result = MessagingDisconnectResult.canceled(null);
                    tcs.setResult(((MessagingDisconnectResult) (result) ));
                } else {
                    // Cancels the connect source before queuing. A connect holding the semaphore
                    // runs on a token linked to that source and is told to stop, so this
                    // disconnect can get the semaphore.
                    this.cancelConnect();
                    // Set after cancelConnect, so a cancelled connect that is still unwinding can
                    // observe 2.
                    this._desiredState = 2;
                    haxe.lang.Function catchCancellation = (((haxe.lang.Function) (new MessagingConnectStrategyBase_disconnectAsync_366__Fun(finalOperationAndHandleException, tcs, finalOperation)) ));
                    try {
                        // The body object carries disconnectData and this and is run by
                        // acquireSemaphoreAndExecute once the semaphore is held.
                        Task<MessagingDisconnectResult> disconnectTask = this.acquireSemaphoreAndExecute<MessagingDisconnectResult>(new MessagingConnectStrategyBase_disconnectAsync_127__Fun<TDisconnectData, TConnectData>(disconnectData, _gthis), cancellationToken, "Disconnect").getAwaiter();
                        AsyncCallStack.csWrap(disconnectTask).continueWith<object>(new MessagingConnectStrategyBase_disconnectAsync_33__Fun(catchCancellation, tcs), null, null).continueWith<object>(new MessagingConnectStrategyBase_disconnectAsync_39__Fun(catchCancellation), null, null);
                    } catch (Exception __e) {
                        haxe.lang.Exceptions.exception = ((Exception) (__e) );
                        object e = __e;
                        if (e is haxe.lang.HaxeException) {
                            e = ((haxe.lang.HaxeException) ( __e) ).obj;
                        }
                        // Synchronous failures while starting are passed to catchCancellation, as
                        // in connectAsync.
                        catchCancellation.__hx_invoke1_o(( (double) (default(double)) ), e);
                    }
                }
            } catch (Exception __e1) {
                haxe.lang.Exceptions.exception = ((Exception) (__e1) );
                object e1 = __e1;
                if (e1 is haxe.lang.HaxeException) {
                    e1 = ((haxe.lang.HaxeException) ( __e1) ).obj;
                }
                // Failures before catchCancellation exists go straight to
                // finalOperationAndHandleException.
                finalOperationAndHandleException.__hx_invoke1_o(( (double) (0) ), e1);
            }

            return tcs.task;
        }

        /// <summary>
        /// Close request: logs, cancels any connect, sets the desired state to 0, then runs the
        /// close body under the semaphore.
        /// </summary>
        public virtual Task<Unit> closeAsync() {
            MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis = this;
            this.logDebug("Closing", new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"closeAsync", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{155}));
            // Cancelling first lets a connect that holds the semaphore give it up, so closing does
            // not wait for the connect to run its course.
            this.cancelConnect();
            this._desiredState = 0;
            // A fresh token is passed, so the caller cannot cancel the close; it can only be
            // delayed by whoever holds the semaphore.
            return this.acquireSemaphoreAndExecute<Unit>(new MessagingConnectStrategyBase_closeAsync_159__Fun<TDisconnectData, TConnectData>(_gthis), new CancellationToken(default(haxe.lang.Null<bool>)), "Closing");
        }

        /// <summary>
        /// Closes synchronously and without the semaphore, then detaches from the connection's
        /// signals.
        /// </summary>
        public virtual void Dispose() {
            // The argument has no value, so closeInternal treats it as true and also cancels any
            // connect.
            this.closeInternal(default(haxe.lang.Null<bool>));
            ((SignalBase0) haxe.lang.Runtime.getField(this._connection, "connected", 586605257, true)).remove(new haxe.lang.Closure(this, "onConnectedInternal", 41853703));
            ((SignalBase1<object>) SignalBase1<object>.__hx_cast<object>((SignalBase1) haxe.lang.Runtime.getField(this._connection, "connectionClosed", 456435818, true))).remove(new haxe.lang.Closure(this, "onConnectionClosedInternal", 64604166));
        }

        /// <summary>
        /// Abstract hook reached from onConnectionClosedInternal after the state is reset and the
        /// signal is emitted. This base version throws, so a subclass must override it, and
        /// likewise each other on* hook below.
        /// </summary>
        public virtual void onConnectionClosed(MessagingDisconnectedEventArgs messagingDisconnectedEventArgs) {
            throw haxe.lang.HaxeException.wrap(new CsException("Method `MessagingConnectStrategyBase::onConnectionClosed` is abstract and should be overriden.", (CsException) null));
        }

        public virtual void onConnecting(TConnectData connectData) {
            throw haxe.lang.HaxeException.wrap(new CsException("Method `MessagingConnectStrategyBase::onConnecting` is abstract and should be overriden.", (CsException) null));
        }

        public virtual void onConnectAttemptCanceled(OperationCanceledException operationCanceledException) {
            throw haxe.lang.HaxeException.wrap(new CsException("Method `MessagingConnectStrategyBase::onConnectAttemptCanceled` is abstract and should be overriden.", (CsException) null));
        }

        public virtual void onConnectAttemptFailed(MessagingException messagingException) {
            throw haxe.lang.HaxeException.wrap(new CsException("Method `MessagingConnectStrategyBase::onConnectAttemptFailed` is abstract and should be overriden.", (CsException) null));
        }

        /// <summary>
        /// Hook called from onDisconnectFailed; overriding onDisconnectFailed itself instead would
        /// drop that method's state reset and disconnectFailed signal.
        /// </summary>
        public virtual void onDisonnectFailed(CsException e) {
            throw haxe.lang.HaxeException.wrap(new CsException("Method `MessagingConnectStrategyBase::onDisonnectFailed` is abstract and should be overriden.", (CsException) null));
        }

        public virtual void onConnectAttemptFailedUnexpectedly(CsException exception) {
            throw haxe.lang.HaxeException.wrap(new CsException("Method `MessagingConnectStrategyBase::onConnectAttemptFailedUnexpectedly` is abstract and should be overriden.", (CsException) null));
        }

        public virtual void onConnected() {
            throw haxe.lang.HaxeException.wrap(new CsException("Method `MessagingConnectStrategyBase::onConnected` is abstract and should be overriden.", (CsException) null));
        }

        public virtual void onReconnecting() {
            throw haxe.lang.HaxeException.wrap(new CsException("Method `MessagingConnectStrategyBase::onReconnecting` is abstract and should be overriden.", (CsException) null));
        }

        public virtual void onReconnectFailed(AggregateException aggregateException) {
            throw haxe.lang.HaxeException.wrap(new CsException("Method `MessagingConnectStrategyBase::onReconnectFailed` is abstract and should be overriden.", (CsException) null));
        }

        public virtual void onDisconnecting() {
            throw haxe.lang.HaxeException.wrap(new CsException("Method `MessagingConnectStrategyBase::onDisconnecting` is abstract and should be overriden.", (CsException) null));
        }

        public virtual void onClosing() {
            throw haxe.lang.HaxeException.wrap(new CsException("Method `MessagingConnectStrategyBase::onClosing` is abstract and should be overriden.", (CsException) null));
        }

        /// <summary>
        /// Disconnect body run while the caller holds the semaphore. It moves the state to 7 and
        /// cancels any connect through onDisconnectingInternal, then calls the connection's
        /// disconnectAsync with the given token.
        /// </summary>
        public virtual Task<MessagingDisconnectResult> disconnectInternal(TDisconnectData disconnectData, CancellationToken cancellationToken) {
            MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis = this;
            TaskCompletionSource<MessagingDisconnectResult> tcs = new TaskCompletionSource<MessagingDisconnectResult>((CancellationTokenSource) null);
            haxe.lang.Function finalOperation = (((haxe.lang.Function) (new MessagingConnectStrategyBase_disconnectInternal_546__Fun(tcs)) ));
            haxe.lang.Function finalOperationAndHandleException = (((haxe.lang.Function) (new MessagingConnectStrategyBase_disconnectInternal_366__Fun_0(finalOperation)) ));
            try {
                MessagingConnectStrategyBase<object, object>._log.debug_2(new haxe.lang.Null<int>(Logging.CATEGORY, true), "Disconnecting", (object) null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"disconnectInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{223}));
                // Runs before the connection call, so listeners of disconnecting and the
                // onDisconnecting hook run first; an override that throws is caught by the outer
                // catch and the connection is never asked to disconnect.
                this.onDisconnectingInternal();
                // This error path also receives this, unlike the public methods' versions.
                haxe.lang.Function catchCancellation = (((haxe.lang.Function) (new MessagingConnectStrategyBase_disconnectInternal_366__Fun<TDisconnectData, TConnectData>(_gthis, finalOperationAndHandleException, tcs, finalOperation)) ));
                try {
                    // The caller's token goes through unlinked. Because onDisconnectingInternal
                    // has just cancelled the connect source, a linked token would already be
                    // cancelled.
                    Task<Unit> disconnectTask = this._connection.disconnectAsync(disconnectData, cancellationToken).getAwaiter();
                    AsyncCallStack.csWrap(disconnectTask).continueWith<object>(new MessagingConnectStrategyBase_disconnectInternal_33__Fun(catchCancellation, tcs), null, null).continueWith<object>(new MessagingConnectStrategyBase_disconnectInternal_39__Fun(catchCancellation), null, null);
                } catch (Exception __e) {
                    haxe.lang.Exceptions.exception = ((Exception) (__e) );
                    object e = __e;
                    if (e is haxe.lang.HaxeException) {
                        e = ((haxe.lang.HaxeException) ( __e) ).obj;
                    }
                    catchCancellation.__hx_invoke1_o(( (double) (default(double)) ), e);
                }
            } catch (Exception __e1) {
                haxe.lang.Exceptions.exception = ((Exception) (__e1) );
                object e1 = __e1;
                if (e1 is haxe.lang.HaxeException) {
                    e1 = ((haxe.lang.HaxeException) ( __e1) ).obj;
                }
                finalOperationAndHandleException.__hx_invoke1_o(( (double) (0) ), e1);
            }

            return tcs.task;
        }

        /// <summary>
        /// Synchronous close. The argument defaults to cancelling any connect; the state reaches 0
        /// here only if the connection reports it closed synchronously.
        /// </summary>
        public virtual void closeInternal(haxe.lang.Null<bool> cancelConnect) {
            // No value counts as yes: Null without a value → true, Null(true) → true, Null(false)
            // → false.
            bool cancel_Yes = !(cancelConnect.hasValue) || cancelConnect.value;
            // Sets state 1, optionally cancels connect, and fires closing before the connection is
            // told to close.
            this.onClosingInternal(cancel_Yes);
            // A true return means the close is already done, so state 0 is set here. A false
            // return leaves state 1 until the connection's connectionClosed event reaches
            // onConnectionClosedInternal, which sets 0.
            if (this._connection.close()) {
                MessagingConnectStrategyBase<object, object>._log.debug_2(new haxe.lang.Null<int>(Logging.CATEGORY, true), "Close finished synchronously", (object) null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"closeInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{242}));
                this.changeState(0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"closeInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{243}));
            } else {
                MessagingConnectStrategyBase<object, object>._log.debug_2(new haxe.lang.Null<int>(Logging.CATEGORY, true), "Close will finish asynchronously", (object) null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"closeInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{246}));
            }
        }

        /// <summary>
        /// Public reconnect: sets the desired state to 1 and waits on the semaphore directly
        /// instead of using acquireSemaphoreAndExecute, so there is no early
        /// throwIfCancellationRequested check or "Start" logging.
        /// </summary>
        public virtual Task<MessagingConnectResult> reconnectAsync(CancellationToken cancellationToken) {
            MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis = this;
            TaskCompletionSource<MessagingConnectResult> tcs = new TaskCompletionSource<MessagingConnectResult>((CancellationTokenSource) null);
            haxe.lang.Function finalOperation = (((haxe.lang.Function) (new MessagingConnectStrategyBase_reconnectAsync_546__Fun(tcs)) ));
            haxe.lang.Function finalOperationAndHandleException = (((haxe.lang.Function) (new MessagingConnectStrategyBase_reconnectAsync_366__Fun_1(finalOperation)) ));
            try {
                // Null token replaced by a fresh one with an unset flag.
                if ( cancellationToken == null ) {
                    cancellationToken = new CancellationToken(default(haxe.lang.Null<bool>));
                }
                haxe.lang.Function catchCancellation = (((haxe.lang.Function) (new MessagingConnectStrategyBase_reconnectAsync_366__Fun_0(finalOperationAndHandleException, tcs, finalOperation)) ));
                try {
                    // Set inside the inner try, before the semaphore wait, so a throw from
                    // waitAsync still leaves 1 recorded.
                    this._desiredState = 1;
                    Task<object> semaphoreTask = this._semaphore.waitAsync(cancellationToken).getAwaiter();
                    // The first continuation carries the token, this, catchCancellation, tcs and
                    // finalOperation and runs the reconnect once the semaphore is granted; the
                    // second gets only finalOperation.
                    AsyncCallStack.csWrap(semaphoreTask).continueWith<object>(new MessagingConnectStrategyBase_reconnectAsync_33__Fun<TDisconnectData, TConnectData>(cancellationToken, _gthis, catchCancellation, tcs, finalOperation), null, null).continueWith<object>(new MessagingConnectStrategyBase_reconnectAsync_39__Fun_0(finalOperation), null, null);
                } catch (Exception __e) {
                    haxe.lang.Exceptions.exception = ((Exception) (__e) );
                    object e = __e;
                    if (e is haxe.lang.HaxeException) {
                        e = ((haxe.lang.HaxeException) ( __e) ).obj;
                    }
                    catchCancellation.__hx_invoke1_o(( (double) (default(double)) ), e);
                }
            } catch (Exception __e1) {
                haxe.lang.Exceptions.exception = ((Exception) (__e1) );
                object e1 = __e1;
                if (e1 is haxe.lang.HaxeException) {
                    e1 = ((haxe.lang.HaxeException) ( __e1) ).obj;
                }
                finalOperationAndHandleException.__hx_invoke1_o(( (double) (0) ), e1);
            }

            return tcs.task;
        }

        /// <summary>
        /// Reconnect loop body. It first waits the backoff lockout for attempt 0, then hands
        /// attempt counting, collected exceptions and the final exception to a continuation.
        /// fromConnect defaults to false, the opposite of closeInternal's default.
        /// </summary>
        public virtual Task<MessagingConnectResult> reconnectInternal(CancellationToken cancellationToken, haxe.lang.Null<bool> fromConnect) {
            // Only an explicit true counts: Null without a value → false, Null(false) → false,
            // Null(true) → true.
            bool fromConnect_Yes = fromConnect.hasValue && fromConnect.value;
            MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis = this;
            TaskCompletionSource<MessagingConnectResult> tcs = new TaskCompletionSource<MessagingConnectResult>((CancellationTokenSource) null);
            haxe.lang.Function finalOperation = (((haxe.lang.Function) (new MessagingConnectStrategyBase_reconnectInternal_546__Fun(tcs)) ));
            haxe.lang.Function finalOperationAndHandleException = (((haxe.lang.Function) (new MessagingConnectStrategyBase_reconnectInternal_366__Fun_0(finalOperation)) ));
            try {
                string context = "reconnectInternal";
                this.logDebug(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("[", context), "]: Started."), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"reconnectInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{284}));
                // Single-element arrays let the continuation objects share and update the counter
                // and the final exception by reference across attempts.
                int[] attemptCount = new int[]{0};
                // Collects the exceptions from attempts; a reconnect failure is reported as an
                // AggregateException through onReconnectFailedInternal.
                Array<object> exceptions = new Array<object>(new object[]{});
                CsException[] finalException = new CsException[]{((CsException) (default(CsException)) )};
                // The first delay uses getLockout(0) even before any attempt fails; the value is
                // cast through double to int milliseconds for the delay call.
                Task<Unit> delayTask = Task<object>.delay((int) ( (double) (this._backoffConfiguration.getLockout(0))), null).getAwaiter();
                // The continuation receives everything the loop needs, including fromConnect_Yes
                // and both final handlers.
                AsyncCallStack.csWrap(delayTask).continueWith<object>(new MessagingConnectStrategyBase_reconnectInternal_33__Fun<TDisconnectData, TConnectData>(attemptCount, context, finalException, exceptions, cancellationToken, _gthis, fromConnect_Yes, finalOperationAndHandleException, tcs, finalOperation), null, null).continueWith<object>(new MessagingConnectStrategyBase_reconnectInternal_39__Fun_6(finalOperation), null, null);
            } catch (Exception __e1) {
                haxe.lang.Exceptions.exception = ((Exception) (__e1) );
                object e1 = __e1;
                if (e1 is haxe.lang.HaxeException) {
                    e1 = ((haxe.lang.HaxeException) ( __e1) ).obj;
                }
                finalOperationAndHandleException.__hx_invoke1_o(( (double) (0) ), e1);
            }

            return tcs.task;
        }

        /// <summary>
        /// Connect body run under the semaphore: sets state 2 and fires connecting, then calls the
        /// connection's connectAsync with a token linked again to the connect cancellation source.
        /// </summary>
        public virtual Task<MessagingConnectResult> connectInternal(TConnectData connectData, CancellationToken cancellationToken) {
            MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis = this;
            TaskCompletionSource<MessagingConnectResult> tcs = new TaskCompletionSource<MessagingConnectResult>((CancellationTokenSource) null);
            haxe.lang.Function finalOperation = (((haxe.lang.Function) (new MessagingConnectStrategyBase_connectInternal_546__Fun(tcs)) ));
            haxe.lang.Function finalOperationAndHandleException = (((haxe.lang.Function) (new MessagingConnectStrategyBase_connectInternal_366__Fun_0(finalOperation)) ));
            try {
                string context = "connectInternal";
                this.logDebug(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("[", context), "]: Started."), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"connectInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{348}));
                // Runs before the token is linked and before the connection call; an override of
                // onConnecting that throws lands in the outer catch with the state already 2.
                this.onConnectingInternal(connectData);
                // Linking again ensures that a cancelConnect issued after the semaphore was
                // granted still reaches the connection call.
                CancellationToken withTimeBasedCancellation = this.withConnectCancellation(cancellationToken);
                // The error path receives both the linked token and the original caller token, so
                // it can tell a cancellation requested by the caller apart from one triggered
                // through the connect cancellation source.
                haxe.lang.Function catchCancellation = (((haxe.lang.Function) (new MessagingConnectStrategyBase_connectInternal_366__Fun<TDisconnectData, TConnectData>(withTimeBasedCancellation, context, cancellationToken, _gthis, finalOperationAndHandleException, tcs)) ));
                try {
                    // Completion of this task does not set state 3; that comes from the
                    // connection's connected signal through onConnectedInternal.
                    Task<Unit> connectTask = this._connection.connectAsync(connectData, withTimeBasedCancellation).getAwaiter();
                    AsyncCallStack.csWrap(connectTask).continueWith<object>(new MessagingConnectStrategyBase_connectInternal_33__Fun(catchCancellation, tcs), null, null).continueWith<object>(new MessagingConnectStrategyBase_connectInternal_39__Fun(catchCancellation), null, null);
                } catch (Exception __e) {
                    haxe.lang.Exceptions.exception = ((Exception) (__e) );
                    object e = __e;
                    if (e is haxe.lang.HaxeException) {
                        e = ((haxe.lang.HaxeException) ( __e) ).obj;
                    }
                    catchCancellation.__hx_invoke1_o(( (double) (default(double)) ), e);
                }
            } catch (Exception __e1) {
                haxe.lang.Exceptions.exception = ((Exception) (__e1) );
                object e1 = __e1;
                if (e1 is haxe.lang.HaxeException) {
                    e1 = ((haxe.lang.HaxeException) ( __e1) ).obj;
                }
                finalOperationAndHandleException.__hx_invoke1_o(( (double) (0) ), e1);
            }

            return tcs.task;
        }

        /// <summary>
        /// Trips the shared connect source. Called from disconnectAsync, closeAsync,
        /// onDisconnectingInternal and, when requested, onClosingInternal.
        /// </summary>
        public virtual void cancelConnect() {
            MessagingConnectStrategyBase<object, object>._log.debug_2(new haxe.lang.Null<int>(Logging.CATEGORY, true), "Cancelling connect", (object) null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"cancelConnect", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{380}));
            this._connectCancellationTokenSource.cancel();
        }

        /// <summary>
        /// Builds a new linked source each call, so it cancels when either the caller's token or
        /// the shared connect token does. The source is not kept or disposed here.
        /// </summary>
        public virtual CancellationTokenSource withConnectCancellationTokenSource(CancellationToken cancellationToken) {
            return CancellationTokenSource.createLinkedTokenSource(new Array<object>(new object[]{cancellationToken, this._connectCancellationTokenSource.get_token()}));
        }

        /// <summary>
        /// Returns only the token of the linked source built above; connectAsync and
        /// connectInternal each call this, giving a connect two layers of linking.
        /// </summary>
        public virtual CancellationToken withConnectCancellation(CancellationToken cancellationToken) {
            return this.withConnectCancellationTokenSource(cancellationToken).get_token();
        }

        /// <summary>
        /// Sets state 2 before emitting connecting and before the hook, so subscribers see the new
        /// state.
        /// </summary>
        public virtual void onConnectingInternal(TConnectData connectData) {
            MessagingConnectStrategyBase<object, object>._log.info_2(new haxe.lang.Null<int>(Logging.CATEGORY, true), "Connecting", (object) null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConnectingInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{393}));
            this.changeState(2, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConnectingInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{394}));
            this.connecting.emit(connectData);
            // Reached after the signal; the base hook throws, so without an override
            // connectInternal fails after the signal has fired.
            this.onConnecting(connectData);
        }

        /// <summary>
        /// Bound to the connection's connected signal in the constructor; this is the only shown
        /// place that sets state 3.
        /// </summary>
        public virtual void onConnectedInternal() {
            MessagingConnectStrategyBase<object, object>._log.info_2(new haxe.lang.Null<int>(Logging.CATEGORY, true), "Connected", (object) null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConnectedInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{400}));
            this.changeState(3, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConnectedInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{401}));
            this.connected.emit();
            this.onConnected();
        }

        /// <summary>
        /// Bound to the connection's connectionClosed signal. It records the arguments, resets the
        /// state to 0, notifies, and starts a background reconnect unless the close was graceful
        /// while not connected.
        /// </summary>
        public virtual void onConnectionClosedInternal(MessagingDisconnectedEventArgs eventArgs) {
            MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis = this;
            MessagingConnectStrategyBase<object, object>._log.info_2(new haxe.lang.Null<int>(Logging.CATEGORY, true), haxe.lang.Runtime.concat("Connection was closed: ", Std.@string(eventArgs)), (object) null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConnectionClosedInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{407}));
            this._lastMessagingDisconnectedEventArgs = eventArgs;
            // Decided from the state before the reset below. Only state 3 is missing from the
            // list, so a reconnect is skipped only for a graceful close in any other state.
            // Example: graceful close in state 7 → skip; graceful close in state 3 → reconnect;
            // any non-graceful close → reconnect.
            bool willNotAttempReconnect = eventArgs.get_graceful() && (this.get_state() == 4 || this.get_state() == 2 || this.get_state() == 7 || this.get_state() == 1 || this.get_state() == 5 || this.get_state() == 6 || this.get_state() == 0);
            // The reset happens after the decision above, since it would make the state check
            // always see 0.
            this.changeState(0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConnectionClosedInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{419}));
            this.connectionClosed.emit(eventArgs);
            this.onConnectionClosed(eventArgs);
            // The reconnect is fire-and-forget: StartNew's task is not awaited or stored, so its
            // outcome is visible only through the reconnect signals and the state.
            if (!(willNotAttempReconnect)) {
                MessagingConnectStrategyBase<object, object>._log.info_2(new haxe.lang.Null<int>(Logging.CATEGORY, true), "Close wasn't initiated by us, trying to reconnect", (object) null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConnectionClosedInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{423}));
                // Uses the ambient utility factory, so the reconnect does not run on the thread
                // that raised the closed event.
                System.Threading.Tasks.TaskFactory<Unit> utilityTaskFactory = this._ambientTaskFactory.get_utilityTaskFactory();
                System.Func<Unit> reconnectDelegate = new System.Func<Unit>(new MessagingConnectStrategyBase_onConnectionClosedInternal_424__Fun<TDisconnectData, TConnectData>(_gthis).Delegate);
                System.Func<Unit> taskDelegate = reconnectDelegate;
                utilityTaskFactory.StartNew(taskDelegate);
            }
        }

        /// <summary>
        /// A cancelled connect returns to state 0 rather than a failure state, then emits
        /// connectAttemptCanceled and calls the hook.
        /// </summary>
        public virtual void onConnectAttemptCanceledInternal(OperationCanceledException oce) {
            this.changeState(0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConnectAttemptCanceledInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{432}));
            this.connectAttemptCanceled.emit(oce);
            this.onConnectAttemptCanceled(oce);
        }

        /// <summary>
        /// A failed connect attempt moves to state 5, the same state as an unexpected failure,
        /// before the signal and hook.
        /// </summary>
        public virtual void onConnectAttemptFailedInternal(MessagingException messagingException) {
            this.changeState(5, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConnectAttemptFailedInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{438}));
            this.connectAttemptFailed.emit(messagingException);
            this.onConnectAttemptFailed(messagingException);
        }

        /// <summary>
        /// Resets to state 0 after a failed disconnect and then calls onDisonnectFailed; overriding
        /// this method replaces the reset and the disconnectFailed signal.
        /// </summary>
        public virtual void onDisconnectFailed(CsException e) {
            this.changeState(0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onDisconnectFailed", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{444}));
            this.disconnectFailed.emit(e);
            this.onDisonnectFailed(e);
        }

        /// <summary>
        /// Unexpected connect failures also end in state 5, so the state alone cannot tell them
        /// apart from ordinary attempt failures; the separate signal can.
        /// </summary>
        public virtual void onConnectAttemptFailedUnexpectedlyInternal(CsException exception) {
            this.changeState(5, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onConnectAttemptFailedUnexpectedlyInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{450}));
            this.connectAttemptFailedUnexpectedly.emit(exception);
            this.onConnectAttemptFailedUnexpectedly(exception);
        }

        /// <summary>
        /// Marks state 4, then fires reconnecting and the hook.
        /// </summary>
        public virtual void onReconnectingInternal() {
            this.changeState(4, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onReconnectingInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{456}));
            this.reconnecting.emit();
            this.onReconnecting();
        }

        /// <summary>
        /// State 6 marks a reconnect that gave up; the AggregateException carries the exceptions
        /// collected across attempts.
        /// </summary>
        public virtual void onReconnectFailedInternal(AggregateException aggregateException) {
            this.changeState(6, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onReconnectFailedInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{462}));
            this.reconnectFailed.emit(aggregateException);
            this.onReconnectFailed(aggregateException);
        }

        /// <summary>
        /// Sets state 7 and cancels any connect before notifying, so listeners run with the connect
        /// already cancelled.
        /// </summary>
        public virtual void onDisconnectingInternal() {
            this.changeState(7, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onDisconnectingInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{468}));
            this.cancelConnect();
            this.disconnecting.emit();
            this.onDisconnecting();
        }

        /// <summary>
        /// Sets state 1 first; cancelling the connect is optional, and closeInternal passes true
        /// unless told otherwise.
        /// </summary>
        public virtual void onClosingInternal(bool cancelConnect) {
            this.changeState(1, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onClosingInternal", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{475}));
            // When false, an in-flight connect keeps its token and may still complete while the
            // close runs.
            if (cancelConnect) {
                this.cancelConnect();
            }
            this.closing.emit();
            this.onClosing();
        }

        /// <summary>
        /// Plain accessor for _handleExternally.
        /// </summary>
        public virtual haxe.lang.Function get_handleExternally() {
            return this._handleExternally;
        }

        public virtual haxe.lang.Function set_handleExternally(haxe.lang.Function value) {
            return this._handleExternally = value;
        }

        /// <summary>
        /// Reads the raw state code; changeState is the only shown writer besides the constructor.
        /// </summary>
        public virtual int get_state() {
            return this._state;
        }

        /// <summary>
        /// Logs old and new codes with their names from MessagingState_Impl_.getName, then stores
        /// the value; no transition is rejected, and setting the same state again still logs. pos
        /// is the caller position object passed through to the logger.
        /// </summary>
        public virtual int changeState(int value, object pos) {
            this.logDebug(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Old state: ", haxe.lang.Runtime.toString(this._state)), " ("), MessagingState_Impl_.getName(this._state)), "), new state: "), haxe.lang.Runtime.toString(value)), " ("), MessagingState_Impl_.getName(value)), ")."), pos);
            // Written after the log call, so the message shows the previous value as the old
            // state.
            this._state = value;
            return this._state;
        }

        /// <summary>
        /// Forwards to the connection and returns the argument rather than anything the connection
        /// returns.
        /// </summary>
        public virtual IAdditionalDataProvider set_additionalDataProvider(IAdditionalDataProvider value) {
            this._connection.set_additionalDataProvider(value);
            return value;
        }

        /// <summary>
        /// Runs executor while holding the single-slot semaphore. It checks the token up front,
        /// waits for the semaphore with the same token, then hands executor, the token, this and
        /// the final handlers to a continuation. The context string appears only in log messages.
        /// </summary>
        public virtual Task<TResult> acquireSemaphoreAndExecute<TResult>(haxe.lang.Function executor, CancellationToken cancellationToken, string context) {
            MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis = this;
            TaskCompletionSource<TResult> tcs = new TaskCompletionSource<TResult>((CancellationTokenSource) null);
            haxe.lang.Function finalOperation = (((haxe.lang.Function) (new MessagingConnectStrategyBase_acquireSemaphoreAndExecute_546__Fun<TResult>(tcs)) ));
            haxe.lang.Function finalOperationAndHandleException = (((haxe.lang.Function) (new MessagingConnectStrategyBase_acquireSemaphoreAndExecute_366__Fun_0(finalOperation)) ));
            try {
                // Builds a prefix such as [acquireSemaphoreAndExecute] `Connect` for this call's
                // debug lines.
                string methodAndContext = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("[", "acquireSemaphoreAndExecute"), "] `"), context), "`");
                this.logDebug(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", methodAndContext), ": Start."), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"acquireSemaphoreAndExecute", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{520}));
                // An already cancelled token throws here, before the wait; the outer catch routes
                // it to finalOperationAndHandleException, so the caller gets a finished task
                // rather than an exception.
                cancellationToken.throwIfCancellationRequested();
                this.logDebug(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", methodAndContext), ": Taking semaphore."), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"acquireSemaphoreAndExecute", "messaging.MessagingConnectStrategyBase", "MessagingConnectStrategyBase.hx"}, new int[]{1981972957}, new double[]{522}));
                // A token cancelled during the wait, for example by cancelConnect on a linked
                // connect token, ends the wait instead of blocking a later disconnect or close.
                Task<object> semaphoreWaitTask = this._semaphore.waitAsync(cancellationToken).getAwaiter();
                // The continuation runs executor once the semaphore is granted; the second
                // continuation gets only finalOperation.
                AsyncCallStack.csWrap(semaphoreWaitTask).continueWith<object>(new MessagingConnectStrategyBase_acquireSemaphoreAndExecute_33__Fun<TResult, TDisconnectData, TConnectData>(methodAndContext, executor, cancellationToken, _gthis, finalOperationAndHandleException, tcs, finalOperation), null, null).continueWith<object>(new MessagingConnectStrategyBase_acquireSemaphoreAndExecute_39__Fun_0(finalOperation), null, null);
            } catch (Exception __e1) {
                haxe.lang.Exceptions.exception = ((Exception) (__e1) );
                object e1 = __e1;
                if (e1 is haxe.lang.HaxeException) {
                    e1 = ((haxe.lang.HaxeException) ( __e1) ).obj;
                }
                // Same unwrapping as the other methods: the handler gets the original thrown
                // object, not a HaxeException wrapper.
                finalOperationAndHandleException.__hx_invoke1_o(( (double) (0) ), e1);
            }

            return tcs.task;
        }

        /// <summary>
        /// Debug logging with the shared category; pos supplies caller position details to the
        /// logger.
        /// </summary>
        public virtual void logDebug(string msg, object pos) {
            MessagingConnectStrategyBase<object, object>._log.debug_2(new haxe.lang.Null<int>(Logging.CATEGORY, true), msg, (object) null, pos);
        }

        /// <summary>
        /// The logger is given the original ex object, not the wrapped csException computed just
        /// before the call.
        /// </summary>
        public virtual void logWarn(string msg, object ex, object pos) {
            CsException csException = ((ex is CsException) ? ((CsException) ( ex) ) : CsException.wrap(ex));
            MessagingConnectStrategyBase<object, object>._log.warn_2(new haxe.lang.Null<int>(Logging.CATEGORY, true), msg, ex, pos);
        }

        /// <summary>
        /// Error-level counterpart of logWarn, passing ex and pos to the shared logger in the same
        /// way.
        /// </summary>
        public virtual void logError(string msg, object ex, object pos) {
            CsException csException = ((ex is CsException) ? ((CsException) ( ex) ) : CsException.wrap(ex));
            MessagingConnectStrategyBase<object, object>._log.error_2(new haxe.lang.Null<int>(Logging.CATEGORY, true), msg, ex, pos);
        }
    }
}
