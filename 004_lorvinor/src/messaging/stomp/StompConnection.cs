/*
 * State is shared between the task chains and the handlers of the underlying connection's signals.
 * _connectedSource links sendConnectFrame to the frame and close handlers. _lastError carries an
 * ERROR frame's reason to the close handler. _isConnected and _isSubscribed decide what
 * disconnectAsync and sendFarewell send. connectAsync must run before reconnectAsync can succeed,
 * because it stores the connect data that reconnect reuses. The constructor hooks the underlying
 * signals at once, so frames are handled from then on.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using messaging.stomp.frames;
using momo.cs.errors;
using momo.signals;
using xlog;

namespace messaging.stomp {
    /// <summary>
    /// STOMP on top of an underlying connection. Connecting opens the underlying connection, sends
    /// CONNECT and waits for CONNECTED, then subscribes to the destination; only then is the
    /// connection connected. Received text (and, when the settings allow, binary) messages of the
    /// underlying connection are read as frames: MESSAGE frames of this subscription go out on
    /// messageReceived as StompMessage, an ERROR frame fails a pending connect or, once connected,
    /// is the reason given when the underlying connection closes. Disconnecting sends UNSUBSCRIBE
    /// and DISCONNECT (as the settings say) before the underlying connection disconnects.
    /// </summary>
    public class StompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> : HxObject, IStompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData>, IStompAcknowledger {
        public static Logger _log = LogManager.get_instance().getLogger("StompConnection", null);
        /// <summary>
        /// One counter for every StompConnection of any type arguments, because the constructor
        /// always goes through StompConnection&lt;object, object&gt;; ids run sub-1, sub-2 and so
        /// on in creation order.
        /// </summary>
        public static int _subscriptionCounter;
        public SignalBase0 connected;
        public SignalBase1<object> connectionClosed;
        public SignalBase1<object> messageReceived;
        public System.Type _connectDataType;
        public System.Type _disconnectDataType;
        public IStompSettings _settings;
        public IStompSender _sender;
        public IConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> _underlyingConnection;
        public IAdditionalDataProvider _additionalDataProvider;
        public StompConnectData<TUnderlyingConnectData> _connectData;
        /// <summary>
        /// Set by each connect that sends CONNECT. The frame, close and token handlers complete or
        /// fail it; this class never resets it to null, so only the try-style setters are used on
        /// it.
        /// </summary>
        public TaskCompletionSource<Unit> _connectedSource;
        /// <summary>
        /// An ERROR frame received with no connect pending. The next underlying close consumes and
        /// clears it, and each connect clears it.
        /// </summary>
        public MessagingException _lastError;
        public string _subscriptionId;
        public bool _isSubscribed;
        public bool _isConnected;

        public StompConnection(global::haxe.lang.EmptyObject empty) {
        }

        public StompConnection(System.Type connectDataType, System.Type disconnectDataType, IStompSettings settings, IStompSender sender, IConnection<TUnderlyingConnectData, TUnderlyingDisconnectData> underlyingConnection, IAdditionalDataProvider additionalDataProvider) {
            global::messaging.stomp.StompConnection<object, object>.__hx_ctor_messaging_stomp_StompConnection<TUnderlyingConnectData, TUnderlyingDisconnectData>(this, connectDataType, disconnectDataType, settings, sender, underlyingConnection, additionalDataProvider);
        }

        public static void __hx_ctor_messaging_stomp_StompConnection<TUnderlyingConnectData_c, TUnderlyingDisconnectData_c>(global::messaging.stomp.StompConnection<TUnderlyingConnectData_c, TUnderlyingDisconnectData_c> __hx_this, System.Type connectDataType, System.Type disconnectDataType, IStompSettings settings, IStompSender sender, IConnection<TUnderlyingConnectData_c, TUnderlyingDisconnectData_c> underlyingConnection, IAdditionalDataProvider additionalDataProvider) {
            __hx_this.connected = momo.signals._Signal0.Signal0_Impl_._new();
            __hx_this.connectionClosed = momo.signals._Signal1.Signal1_Impl_._new<object>();
            __hx_this.messageReceived = momo.signals._Signal1.Signal1_Impl_._new<object>();
            __hx_this._connectDataType = connectDataType;
            __hx_this._disconnectDataType = disconnectDataType;
            __hx_this._settings = settings;
            __hx_this._sender = sender;
            __hx_this._additionalDataProvider = additionalDataProvider;
            // Each connection subscribes under its own id, so MESSAGE frames can be matched to it.
            __hx_this._subscriptionId = Runtime.concat("sub-", Runtime.toString(++StompConnection<object, object>._subscriptionCounter));
            __hx_this._underlyingConnection = underlyingConnection;
            ((SignalBase1<object>) SignalBase1<object>.__hx_cast<object>((SignalBase1) Runtime.getField(__hx_this._underlyingConnection, "messageReceived", 1143330312, true))).add(new Closure(__hx_this, "onUnderlyingMessageReceived", 334350092));
            ((SignalBase1<object>) SignalBase1<object>.__hx_cast<object>((SignalBase1) Runtime.getField(__hx_this._underlyingConnection, "connectionClosed", 456435818, true))).add(new Closure(__hx_this, "onUnderlyingConnectionClosed", 442473190));
        }

        public virtual string get_subscriptionId() {
            return this._subscriptionId;
        }

        public virtual IAdditionalDataProvider set_additionalDataProvider(IAdditionalDataProvider value) {
            return this._additionalDataProvider = value;
        }

        /// <summary>
        /// A connection can reconnect once it has been connected, with the data of that connect.
        /// </summary>
        public virtual bool get_canReconnect() {
            return this._connectData != null;
        }

        public virtual bool get_isConnected() {
            return this._isConnected;
        }

        public virtual Task<Unit> connectAsync(StompConnectData<TUnderlyingConnectData> connectData, CancellationToken cancellationToken) {
            this.logDebug(Runtime.concat("Connecting: ", Std.@string(connectData)));
            // Stored before anything is sent, so canReconnect turns true and a later reconnect
            // reuses this data even if this connect fails.
            this._connectData = connectData;
            // Cleared so that a stale ERROR from an earlier connection is not given as the reason
            // for a close during this one.
            this._lastError = null;
            // The chain runs the underlying connect, then StompConnection_connectAsync_96__Fun,
            // then StompConnection_connectAsync_97__Fun, each built with the same connect data and
            // token.
            return this._underlyingConnection.connectAsync(connectData.underlyingConnectData, cancellationToken)
                .continueWithTask<Unit>(new StompConnection_connectAsync_96__Fun<TUnderlyingConnectData, TUnderlyingDisconnectData>(connectData, cancellationToken, this), null, null)
                .continueWithTask<Unit>(new StompConnection_connectAsync_97__Fun<TUnderlyingConnectData, TUnderlyingDisconnectData>(connectData, cancellationToken, this), null, null);
        }

        public virtual Task<Unit> reconnectAsync(CancellationToken cancellationToken) {
            if (this._connectData == null) {
                // Fails as a task rather than throwing, so callers see this error the same way as
                // a failed connect.
                return Task<object>.forError<Unit>(new InvalidOperationException("Can't reconnect a STOMP connection that never connected."));
            }
            return this.connectAsync(this._connectData, cancellationToken);
        }

        public virtual Task<Unit> disconnectAsync(StompDisconnectData<TUnderlyingDisconnectData> disconnectData, CancellationToken cancellationToken) {
            this.logDebug("Disconnecting");
            // Farewell frames go out only while connected; otherwise an already completed task is
            // used.
            Task<Unit> farewell = this._isConnected ? this.sendFarewell(cancellationToken) : Task<object>.forResult<Unit>(new Null<Unit>(Unit.NOTHING, true), null);
            // Cleared before the farewell ends, so get_isConnected reports false from the moment
            // the disconnect starts.
            this._isConnected = false;
            // The underlying connection disconnects whether or not the farewell frames went out.
            return farewell.continueWithTask<Unit>(new StompConnection_disconnectAsync_143__Fun<TUnderlyingConnectData, TUnderlyingDisconnectData>(disconnectData, cancellationToken, this), null, null);
        }

        /// <summary>
        /// Closes the underlying connection without any STOMP frame; the outcome is the
        /// underlying close's.
        /// </summary>
        public virtual bool close() {
            this.logDebug("Closing");
            // Flags are cleared before the underlying close, so a later disconnectAsync sends no
            // farewell frames.
            this._isConnected = false;
            this._isSubscribed = false;
            return this._underlyingConnection.close();
        }

        /// <summary>
        /// Sends CONNECT and completes when CONNECTED arrives; an ERROR frame, the underlying
        /// connection closing or the token fails it first. Without sendConnect it completes at once.
        /// </summary>
        public virtual Task<Unit> sendConnectFrame(StompConnectData<TUnderlyingConnectData> connectData, CancellationToken cancellationToken) {
            if (!this._settings.get_sendConnect()) {
                return Task<object>.forResult<Unit>(new Null<Unit>(Unit.NOTHING, true), null);
            }
            TaskCompletionSource<Unit> connectedSource = new TaskCompletionSource<Unit>((CancellationTokenSource) null);
            // Kept in the field so the frame and close handlers can complete or fail this connect.
            this._connectedSource = connectedSource;
            if (cancellationToken != null) {
                // On cancellation the token runs StompConnection_sendConnectFrame_163__Fun, which
                // is given connectedSource.
                cancellationToken.register(new StompConnection_sendConnectFrame_163__Fun(connectedSource, cancellationToken));
            }
            StompConnectFrame frame = new StompConnectFrame(null, new Null<int>(9, true));
            frame.set_acceptVersion(2);
            frame.set_host(connectData.host);
            // Every header from the additional data provider is copied onto the CONNECT frame as a
            // string.
            if (this._additionalDataProvider != null) {
                haxe.ds.StringMap<object> additionalHeaders = this._additionalDataProvider.get_additionalHeaders();
                haxe.ds._StringMap.StringMapKeyIterator<object> keys = (haxe.ds._StringMap.StringMapKeyIterator<object>) additionalHeaders.keys();
                while (keys.hasNext()) {
                    string name = keys.next();
                    frame.get_headers().__set(name, Runtime.toString(additionalHeaders.@get(name).toDynamic()));
                }
            }
            // The send's outcome goes to StompConnection_sendConnectFrame_175__Fun together with
            // connectedSource. The returned task is connectedSource's, not the send's, so it ends
            // only when a handler or that function completes it.
            this._sender.sendStompFrame(frame, cancellationToken).continueWith<object>(new StompConnection_sendConnectFrame_175__Fun(connectedSource), null, null);
            return connectedSource.task;
        }

        /// <summary>
        /// Subscribes to the destination (when the settings say so) and then reports the
        /// connection as connected.
        /// </summary>
        public virtual Task<Unit> subscribe(StompConnectData<TUnderlyingConnectData> connectData, CancellationToken cancellationToken) {
            Task<Unit> subscribed;
            if (this._settings.get_sendSubscribe()) {
                StompSubscribeFrame frame = new StompSubscribeFrame(null);
                frame.set_subscriptionId(this._subscriptionId);
                frame.set_destination(connectData.destination);
                // Each message is acknowledged on its own (see trySendAcknowledgeOnce).
                frame.set_acknowledgeMode(2);
                subscribed = this._sender.sendStompFrame(frame, cancellationToken);
            } else {
                subscribed = Task<object>.forResult<Unit>(new Null<Unit>(Unit.NOTHING, true), null);
            }
            return subscribed.onSuccess<Unit>(new StompConnection_subscribe_199__Fun<TUnderlyingConnectData, TUnderlyingDisconnectData>(this), null, null);
        }

        public virtual void onSubscribed() {
            // _isSubscribed follows the setting, so sendFarewell sends UNSUBSCRIBE only when a
            // SUBSCRIBE was sent.
            this._isSubscribed = this._settings.get_sendSubscribe();
            this._isConnected = true;
            _log.info_2(new Null<int>(Logging.CATEGORY, true), Runtime.concat("Connected, subscription ", this._subscriptionId), null, null);
            // Emitted after both flags are set, so listeners already see get_isConnected() as
            // true.
            this.connected.emit();
        }

        /// <summary>
        /// UNSUBSCRIBE and DISCONNECT, each only when the settings say so.
        /// </summary>
        public virtual Task<Unit> sendFarewell(CancellationToken cancellationToken) {
            Task<Unit> unsubscribed;
            if (this._isSubscribed && this._settings.get_sendUnsubscribe()) {
                StompUnsubscribeFrame frame = new StompUnsubscribeFrame(null);
                frame.set_subscriptionId(this._subscriptionId);
                unsubscribed = this._sender.sendStompFrame(frame, cancellationToken);
            } else {
                unsubscribed = Task<object>.forResult<Unit>(new Null<Unit>(Unit.NOTHING, true), null);
            }
            // Cleared before the UNSUBSCRIBE send ends, so a second farewell does not send it
            // again.
            this._isSubscribed = false;
            // DISCONNECT is sent through StompConnection_sendFarewell_227__Fun after the
            // UNSUBSCRIBE task ends.
            return unsubscribed.continueWithTask<Unit>(new StompConnection_sendFarewell_227__Fun<TUnderlyingConnectData, TUnderlyingDisconnectData>(cancellationToken, this), null, null);
        }

        public virtual Task<Unit> sendDisconnectFrame(CancellationToken cancellationToken) {
            if (!this._settings.get_sendDisconnect()) {
                return Task<object>.forResult<Unit>(new Null<Unit>(Unit.NOTHING, true), null);
            }
            return this._sender.sendStompFrame(new StompDisconnectFrame(null), cancellationToken);
        }

        /// <summary>
        /// Sends the ACK of a message, the first time only; the task tells whether it was sent now.
        /// </summary>
        public virtual Task<bool> trySendAcknowledgeOnce(StompMessage stompMessage) {
            // The flag is set before the send, so a repeated call returns false at once and only
            // one ACK is sent per message.
            if (stompMessage.isAcknowledged) {
                return Task<object>.forResult<bool>(new Null<bool>(false, true), null);
            }
            stompMessage.isAcknowledged = true;
            StompAckFrame frame = new StompAckFrame(null);
            // The ACK names the subscription id and message id taken from the received MESSAGE
            // frame.
            frame.set_subscriptionId(stompMessage.frame.get_subscriptionId());
            frame.set_messageId(stompMessage.frame.get_messageId());
            return this._sender.sendStompFrame(frame, null).onSuccess<bool>(new StompConnection_trySendAcknowledgeOnce_253__Fun(), null, null);
        }

        /// <summary>
        /// A message of the underlying connection (a websockets.WebSocketMessage) read as a frame.
        /// Kinds of message the settings don't parse, and heart-beats, are passed over.
        /// </summary>
        public virtual void onUnderlyingMessageReceived(object message) {
            global::websockets.WebSocketMessage webSocketMessage = (global::websockets.WebSocketMessage) message;
            string text = null;
            // Type 0 messages are read from textPayload and type 3 messages through toString(),
            // each only when its setting is on; any other case leaves text null.
            if (webSocketMessage.type == 0 && this._settings.get_parseTextPayload()) {
                text = webSocketMessage.textPayload;
            } else if (webSocketMessage.type == 3 && this._settings.get_parseBinaryPayload()) {
                text = webSocketMessage.toString();
            }
            if (text == null) {
                this.logDebug(Runtime.concat("Message not parsed, type ", Runtime.toString(webSocketMessage.type)));
                return;
            }
            StompFrameBase frame;
            try {
                // A parse that throws is logged with the raw text and the message is dropped, so
                // one bad frame does not stop later ones.
                frame = StompFrameBase.FRAME_CONVERTER.getFrame(text);
            } catch (System.Exception e) {
                object error = (e is HaxeException) ? ((HaxeException) e).obj : e;
                _log.error_2(new Null<int>(Logging.CATEGORY, true), Runtime.concat("Unreadable STOMP frame: ", text), error, null);
                return;
            }
            // A null frame is dropped without a log, unlike an unreadable one.
            if (frame == null) {
                return;
            }
            switch (frame.get_command()) {
                case 11:
                    // Null when no CONNECT was ever sent, as with sendConnect off; trySetResult
                    // leaves a connect that has already ended as it was.
                    if (this._connectedSource != null) {
                        this._connectedSource.trySetResult(Unit.NOTHING);
                    }
                    break;
                case 12:
                    this.onMessageFrame((StompMessageFrame) frame);
                    break;
                case 14:
                    this.onErrorFrame((StompErrorFrame) frame);
                    break;
                default:
                    this.logDebug(Runtime.concat("Frame passed over: ", global::messaging.stomp._StompCommand.StompCommand_Impl_.getName(frame.get_command())));
                    break;
            }
        }

        public virtual void onMessageFrame(StompMessageFrame frame) {
            // With matchSubscriptionIds off, every MESSAGE frame is emitted whatever subscription
            // it names.
            if (this._settings.get_matchSubscriptionIds() && frame.get_subscriptionId() != this._subscriptionId) {
                _log.warn_2(new Null<int>(Logging.CATEGORY, true), Runtime.concat(Runtime.concat("MESSAGE of another subscription passed over: ", frame.get_subscriptionId()), Runtime.concat(", ours is ", this._subscriptionId)), null, null);
                return;
            }
            // The message is built with this connection as its second argument; this class
            // implements IStompAcknowledger.
            this.messageReceived.emit(new StompMessage(frame, this));
        }

        /// <summary>
        /// An ERROR fails the connect in progress; once connected it is kept as the reason of the
        /// close that follows it (the server closes the connection after an ERROR).
        /// </summary>
        public virtual void onErrorFrame(StompErrorFrame frame) {
            // Example: message "denied" with body "bad login" gives "STOMP error: denied: bad
            // login"; with no body it is just "STOMP error: denied".
            string text = (frame.get_body() == null) ? frame.get_message() : Runtime.concat(Runtime.concat(frame.get_message(), ": "), frame.get_body());
            MessagingException error = new MessagingException(Runtime.concat("STOMP error: ", text), null);
            _log.error_2(new Null<int>(Logging.CATEGORY, true), error.message, null, null);
            // trySetError returns false when no connect is pending or it has already ended; the
            // error is then kept for the next close instead.
            if (this._connectedSource != null && this._connectedSource.trySetError(error)) {
                return;
            }
            this._lastError = error;
        }

        public virtual void onUnderlyingConnectionClosed(object eventArgs) {
            MessagingDisconnectedEventArgs args = (MessagingDisconnectedEventArgs) eventArgs;
            // Both flags drop first, so a disconnect after this sends no farewell frames.
            this._isConnected = false;
            this._isSubscribed = false;
            if (this._connectedSource != null) {
                // A connect still waiting fails, with the close's exception as the inner error;
                // one that has already ended is left as it was.
                this._connectedSource.trySetError(new MessagingException("Connection closed before CONNECTED", args._exception));
            }
            MessagingException error = this._lastError;
            this._lastError = null;
            // A kept ERROR replaces the underlying close's event args, with this connection as the
            // sender; otherwise the args are passed on unchanged.
            this.connectionClosed.emit((error == null) ? args : new MessagingDisconnectedEventArgs(this, error));
        }

        public virtual void logDebug(string msg) {
            _log.debug_2(new Null<int>(Logging.CATEGORY, true), msg, null, null);
        }
    }
}
