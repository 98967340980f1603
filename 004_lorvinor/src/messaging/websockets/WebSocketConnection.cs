/*
 * The constructor subscribes to five client signals. Connected, closed and message received are
 * wrapped to run on the game thread, update _isConnected where needed and re-emit. Unhandled
 * exceptions and pong timeouts are only logged, without that wrapping. connectAsync stores its
 * data, which reconnectAsync and canReconnect rely on. _isConnected changes only in the connected
 * and closed handlers and after a successful close.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using momo.signals;
using xlog;

namespace messaging.websockets {
    /// <summary>
    /// The messaging connection over a WebSocket client. The additional data's headers go into the
    /// opening handshake. The client's events are handed on as this connection's signals (on the
    /// game thread, where Haxe code runs, once TaskUtils is initialized): connected, a close as
    /// MessagingDisconnectedEventArgs (graceful when no error broke the connection) and each
    /// received websockets.WebSocketMessage.
    /// </summary>
    public class WebSocketConnection : HxObject, IWebSocketConnection {
        public static Logger _log = LogManager.get_instance().getLogger("WebSocketConnection", null);
        public SignalBase0 connected;
        public SignalBase1<object> connectionClosed;
        public SignalBase1<object> messageReceived;
        public global::websockets.IWebSocketMessageClient _client;
        public IAdditionalDataProvider _additionalDataProvider;
        public WebSocketConnectData _connectData;
        public bool _isConnected;

        /// <summary>
        /// Leaves every field at its default and subscribes to nothing, so the signals and the
        /// client stay null on an object built this way.
        /// </summary>
        public WebSocketConnection(global::haxe.lang.EmptyObject empty) {
        }


        public WebSocketConnection(global::websockets.IWebSocketMessageClient client) {
            global::messaging.websockets.WebSocketConnection.__hx_ctor_messaging_websockets_WebSocketConnection(this, client);
        }


        /// <summary>
        /// The three outward signals are created first. Each client signal is then looked up by
        /// field name through the runtime and cast to its signal type before a handler is added.
        /// </summary>
        public static void __hx_ctor_messaging_websockets_WebSocketConnection(global::messaging.websockets.WebSocketConnection __hx_this, global::websockets.IWebSocketMessageClient client) {
            __hx_this.connected = momo.signals._Signal0.Signal0_Impl_._new();
            __hx_this.connectionClosed = momo.signals._Signal1.Signal1_Impl_._new<object>();
            __hx_this.messageReceived = momo.signals._Signal1.Signal1_Impl_._new<object>();
            __hx_this._client = client;
            ((SignalBase1<object>) SignalBase1<object>.__hx_cast<object>((SignalBase1) Runtime.getField(__hx_this._client, "connected", 586605257, true))).add(__hx_this.onGameThread(new Closure(__hx_this, "onClientConnected", 1341626527)));
            ((SignalBase1<object>) SignalBase1<object>.__hx_cast<object>((SignalBase1) Runtime.getField(__hx_this._client, "connectionClosed", 456435818, true))).add(__hx_this.onGameThread(new Closure(__hx_this, "onClientConnectionClosed", 152041812)));
            ((SignalBase1<object>) SignalBase1<object>.__hx_cast<object>((SignalBase1) Runtime.getField(__hx_this._client, "messageReceived", 1143330312, true))).add(__hx_this.onGameThread(new Closure(__hx_this, "onClientMessageReceived", 554537054)));
            ((SignalBase1<object>) SignalBase1<object>.__hx_cast<object>((SignalBase1) Runtime.getField(__hx_this._client, "unhandledException", 235524428, true))).add(new Closure(__hx_this, "onClientUnhandledException", 638234806));
            ((SignalBase0) Runtime.getField(__hx_this._client, "pongTimedOut", 1960900911, true)).add(new Closure(__hx_this, "onClientPongTimedOut", 418581785));
        }

        public virtual IAdditionalDataProvider set_additionalDataProvider(IAdditionalDataProvider value) {
            return this._additionalDataProvider = value;
        }

        public virtual bool get_canReconnect() {
            // True once connectAsync has been called, even if that attempt failed or the
            // connection has closed since.
            return this._connectData != null;
        }

        public virtual bool get_isConnected() {
            return this._isConnected;
        }

        public virtual Task<Unit> connectAsync(WebSocketConnectData connectData, CancellationToken cancellationToken) {
            _log.debug_2(new Null<int>(Logging.CATEGORY, true), Runtime.concat("Connecting to ", connectData.uri), null, null);
            // Stored before the client is called, so a later reconnectAsync retries the same data
            // even when this attempt fails.
            this._connectData = connectData;
            // Headers are read from the provider on every call, reconnects included, so changed
            // headers apply to the next attempt; with no provider, null is passed.
            haxe.ds.StringMap<object> headers = (this._additionalDataProvider == null) ? null : this._additionalDataProvider.get_additionalHeaders();
            // The uri text is parsed as absolute. _isConnected turns true only when the client's
            // connected signal arrives, not when this task completes.
            return this._client.connectAsync(new global::system.Uri(connectData.uri, global::system.UriKind.absolute, null, null, null), headers, cancellationToken);
        }

        public virtual Task<Unit> reconnectAsync(CancellationToken cancellationToken) {
            if (this._connectData == null) {
                // The misuse is reported as a faulted task rather than a thrown exception, so
                // callers handle it like any other connect failure.
                return Task<object>.forError<Unit>(new momo.cs.errors.InvalidOperationException("Can't reconnect a WebSocket connection that never connected."));
            }
            return this.connectAsync(this._connectData, cancellationToken);
        }

        /// <summary>
        /// Starts the close handshake with the status and reason (as UTF-8) of the disconnect data.
        /// </summary>
        public virtual Task<Unit> disconnectAsync(WebSocketDisconnectData disconnectData, CancellationToken cancellationToken) {
            // Null disconnect data leaves both the status and the reason unset.
            Null<int> closeStatus = (disconnectData == null) ? default(Null<int>) : disconnectData.closeStatus;
            momo.cs.CsArraySegment<int> reasonPayload = null;
            if (disconnectData != null && disconnectData.reason != null) {
                // The reason bytes are copied one by one into an Array<int>, each from 0 to 255.
                // For example, ok gives [111, 107].
                byte[] reason = System.Text.Encoding.UTF8.GetBytes(disconnectData.reason);
                global::Array<int> reasonArray = new global::Array<int>();
                foreach (byte b in reason) {
                    reasonArray.push(b);
                }
                reasonPayload = new momo.cs.CsArraySegment<int>(reasonArray, default(Null<int>), default(Null<int>));
            }
            // _isConnected is not cleared here; it changes when the client's closed signal
            // arrives.
            return this._client.disconnectAsync(closeStatus, reasonPayload, cancellationToken);
        }

        /// <summary>
        /// True when the connection is closed on return and no close signal follows.
        /// </summary>
        public virtual bool close() {
            bool closed = this._client.close();
            // Only a true result clears the flag; on false it is left unchanged.
            if (closed) {
                this._isConnected = false;
            }
            return closed;
        }

        public virtual Task<Unit> sendTextMessageAsync(string text, CancellationToken cancellationToken) {
            // Both send methods pass null as the client's second argument and do not check the
            // connected flag before sending.
            return this._client.sendTextMessageAsync(text, null, cancellationToken);
        }

        public virtual Task<Unit> sendBinaryMessageAsync(global::Array<int> payload, CancellationToken cancellationToken) {
            return this._client.sendBinaryMessageAsync(payload, null, cancellationToken);
        }

        public virtual void onClientConnected(object eventArgs) {
            // The flag is set before emitting, so listeners of connected already see
            // get_isConnected as true.
            this._isConnected = true;
            this.connected.emit();
        }

        public virtual void onClientConnectionClosed(object eventArgs) {
            global::websockets.WebSocketConnectionClosedEventArgs args = (global::websockets.WebSocketConnectionClosedEventArgs) eventArgs;
            // The flag is cleared before emitting for the same reason. The client's exception,
            // null or not, is passed into the event args.
            this._isConnected = false;
            this.connectionClosed.emit(new MessagingDisconnectedEventArgs(this, args.exception));
        }

        public virtual void onClientMessageReceived(object eventArgs) {
            // Only the message is passed on, not the client's event args.
            this.messageReceived.emit(((global::websockets.WebSocketMessageReceivedEventArgs) eventArgs).message);
        }

        public virtual void onClientUnhandledException(object eventArgs) {
            // Only logged; nothing is emitted and no disconnect follows.
            _log.error_2(new Null<int>(Logging.CATEGORY, true), "Unhandled exception in the WebSocket client", ((global::websockets.WebSocketUnhandledExceptionEventArgs) eventArgs).exception, null);
        }

        public virtual void onClientPongTimedOut() {
            // Only a warning; this class neither closes nor reconnects when a pong is missed.
            _log.warn_2(new Null<int>(Logging.CATEGORY, true), "Ping went unanswered", null, null);
        }

        /// <summary>
        /// The client raises its events on its own threads; Haxe code runs on the game thread.
        /// </summary>
        public virtual Function onGameThread(Function handler) {
            // Each handler gets its own wrapper object, which carries that handler to the game
            // thread.
            return new WebSocketConnection_onGameThread_131__Fun(handler);
        }
    }
}
