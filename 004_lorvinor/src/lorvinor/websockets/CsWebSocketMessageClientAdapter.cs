/*
 * Wraps a native WebSocket message client behind a Haxe-side client interface. The constructor
 * builds the native client from the settings and proxy provider it is given, then hooks five
 * native events. Each hook logs and re-emits on a matching signal with converted arguments. The
 * public operations turn Haxe arguments (URIs, header maps, int arrays, optional close codes,
 * cancellation tokens) into native types, call the native client, and pass the native task through
 * toHandleExceptionsTask so async faults arrive as converted exceptions. Synchronous failures are
 * logged, converted by convertSystemExceptionToHaxeException and rethrown wrapped. Dispose
 * detaches the event hooks before it disposes the native client.
 */
using System;

namespace lorvinor.websockets {
    public class CsWebSocketMessageClientAdapter : global::hxautofac.IInjectable, global::System.IDisposable, global::websockets.IWebSocketMessageClient {
        /// <summary>
        /// The signals are created before the client is built and subscribed, so no handler can
        /// meet a null signal. _settings and _httpProxyProvider must be assigned before
        /// createClient, because createClient and its factory read them.
        /// </summary>
        public CsWebSocketMessageClientAdapter(global::websockets.IWebSocketMessageClientSettings settings, global::WebSockets.IHttpProxyProvider httpProxyProvider) {
            this.pongTimedOut = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
            this.unhandledException = ((global::momo.signals.SignalBase1<object>) (global::momo.signals._Signal1.Signal1_Impl_._new<object>()) );
            this.messageReceived = ((global::momo.signals.SignalBase1<object>) (global::momo.signals._Signal1.Signal1_Impl_._new<object>()) );
            this.connectionClosed = ((global::momo.signals.SignalBase1<object>) (global::momo.signals._Signal1.Signal1_Impl_._new<object>()) );
            this.connected = ((global::momo.signals.SignalBase1<object>) (global::momo.signals._Signal1.Signal1_Impl_._new<object>()) );
            this._settings = settings;
            this._httpProxyProvider = httpProxyProvider;
            this._csWebSocketMessageClient = this.createClient();
            this.createHandlersAndSubsribe(this._csWebSocketMessageClient);
        }
        
        
        /// <summary>
        /// The one native client this adapter drives. It is set only in the constructor, and every
        /// operation, event hook and latency read goes through it.
        /// </summary>
        public global::WebSockets.IWebSocketMessageClient _csWebSocketMessageClient;
        
        public global::websockets.IWebSocketMessageClientSettings _settings;
        
        public global::WebSockets.IHttpProxyProvider _httpProxyProvider;
        
        /// <summary>
        /// Each of these signals is emitted only by its matching native event handler below, with
        /// this adapter as the sender in the event arguments.
        /// </summary>
        public global::momo.signals.SignalBase1<object> connected;
        
        public global::momo.signals.SignalBase1<object> connectionClosed;
        
        public global::momo.signals.SignalBase1<object> messageReceived;
        
        public global::momo.signals.SignalBase1<object> unhandledException;
        
        public global::momo.signals.SignalBase0 pongTimedOut;
        
        /// <summary>
        /// Returns the native Close result directly. Unlike Dispose, it leaves the event hooks
        /// attached.
        /// </summary>
        public virtual bool close() {
            this.log("close");
            try {
                return this._csWebSocketMessageClient.Close();
            }
            catch (global::System.Exception ex) {
                // Records the caught native exception in the runtime's Exceptions.exception slot,
                // logs it under the method's name, then rethrows the converted exception wrapped
                // in HaxeException. The same three steps appear in every public operation.
                global::haxe.lang.Exceptions.exception = ex;
                this.log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("close", ". Native exception: "), global::Std.@string(ex)));
                throw global::haxe.lang.HaxeException.wrap(this.convertSystemExceptionToHaxeException(ex));
            }
        }
        
        
        /// <summary>
        /// A null additionlHeaders passes null headers to the native call. Only exceptions thrown
        /// while the call is set up reach the catch; failures of the returned task are converted by
        /// toHandleExceptionsTask.
        /// </summary>
        public virtual global::hxasync.Task<global::Unit> connectAsync(global::system.Uri uri, global::haxe.ds.StringMap<object> additionlHeaders, global::hxasync.cancellation.CancellationToken cancellationToken) {
            this.log("connectAsync");
            try {
                global::System.Collections.Generic.Dictionary<string, string> headers = null;
                if (additionlHeaders != null) {
                    headers = new global::System.Collections.Generic.Dictionary<string, string>();
                    global::haxe.IMap<object, object> headersMap = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(additionlHeaders)) );
                    object keys = headersMap.keys();
                    // Walks the map's key iterator through dynamic hasNext/next calls and copies
                    // each key into the native dictionary.
                    while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, ((global::Array) (null) )))) {
                        string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, ((global::Array) (null) )));
                        // Every value passes through toDynamic and Runtime.toString, so non-string
                        // values arrive as their string form.
                        headers.Add(key, global::haxe.lang.Runtime.toString(headersMap.@get(key).toDynamic()));
                    }
                    
                }
                
                // The target URI is rebuilt as a System.Uri from its absolute URI string. The
                // cancellation token is converted to a native token, so cancelling on the Haxe
                // side reaches the native connect.
                return this.toHandleExceptionsTask(evtero.ext.TaskUtils.toHaxeTask(this._csWebSocketMessageClient.ConnectAsync(new global::System.Uri(uri.get_absoluteUri()), headers, evtero.ext.TaskUtils.toCsCancellationToken(cancellationToken))));
            }
            catch (global::System.Exception ex) {
                global::haxe.lang.Exceptions.exception = ex;
                this.log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("connectAsync", ". Native exception: "), global::Std.@string(ex)));
                throw global::haxe.lang.HaxeException.wrap(this.convertSystemExceptionToHaxeException(ex));
            }
        }
        
        
        public virtual global::hxasync.Task<global::Unit> disconnectAsync(global::haxe.lang.Null<int> closeStatus, global::momo.cs.CsArraySegment<int> reasonPayload, global::hxasync.cancellation.CancellationToken cancellationToken) {
            this.log("disconnectAsync");
            // The close code is converted before the try block. An unmapped code such as 1004
            // therefore throws the InvalidOperationException from toNative directly, without this
            // method's logging or conversion. A null closeStatus becomes a null native status.
            global::System.Nullable<global::WebSockets.WebSocketCloseStatus> nativeCloseStatus = global::lorvinor.websockets.WebSocketCloseStatusExt.toNative(closeStatus);
            try {
                // A null reasonPayload gives a Null wrapper with no value, whose value is a
                // default ArraySegment. Otherwise the segment is built by converting the payload's
                // array to bytes.
                global::haxe.lang.Null<global::System.ArraySegment<byte>> reasonSegment = (reasonPayload != null ? new global::haxe.lang.Null<global::System.ArraySegment<byte>>(global::msbridge.wrappers._BytesArraySegmentWrapper.BytesArraySegmentWrapper_Impl_.fromIntArray(reasonPayload.array), true) : new global::haxe.lang.Null<global::System.ArraySegment<byte>>(default(global::System.ArraySegment<byte>), false));
                return this.toHandleExceptionsTask(evtero.ext.TaskUtils.toHaxeTask(this._csWebSocketMessageClient.DisconnectAsync(nativeCloseStatus, reasonSegment.value, evtero.ext.TaskUtils.toCsCancellationToken(cancellationToken))));
            }
            catch (global::System.Exception ex) {
                global::haxe.lang.Exceptions.exception = ex;
                this.log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("disconnectAsync", ". Native exception: "), global::Std.@string(ex)));
                throw global::haxe.lang.HaxeException.wrap(this.convertSystemExceptionToHaxeException(ex));
            }
        }
        
        
        /// <summary>
        /// Copies the payload into a new byte buffer of the same length, casting each int to byte
        /// one by one. A null payload is passed on as a default ArraySegment.
        /// </summary>
        public virtual global::hxasync.Task<global::Unit> sendBinaryMessageAsync(global::Array<int> payload, global::Array<int> chunkSizes, global::hxasync.cancellation.CancellationToken cancellationToken) {
            this.log("sendBinaryMessageAsync");
            try {
                global::haxe.lang.Null<global::System.ArraySegment<byte>> payloadSegment;
                if (payload != null) {
                    global::haxe.io.Bytes bytes = global::haxe.io.Bytes.alloc(payload.length);
                    int i = 0;
                    while (i < payload.length) {
                        bytes.b[i] = ((byte) (payload[i]) );
                        i++;
                    }
                    
                    payloadSegment = new global::haxe.lang.Null<global::System.ArraySegment<byte>>(new global::System.ArraySegment<byte>(bytes.b), true);
                }
                 else {
                    payloadSegment = new global::haxe.lang.Null<global::System.ArraySegment<byte>>(default(global::System.ArraySegment<byte>), false);
                }
                
                // A null chunkSizes stays null. Otherwise it is copied into a native int array of
                // equal length before the call.
                int[] nativeChunkSizes = null;
                if (chunkSizes != null) {
                    nativeChunkSizes = new int[chunkSizes.length];
                    global::cs.Lib.p_nativeArray<int>(chunkSizes, nativeChunkSizes);
                }
                
                return this.toHandleExceptionsTask(evtero.ext.TaskUtils.toHaxeTask(this._csWebSocketMessageClient.SendBinaryMessageAsync(payloadSegment.value, nativeChunkSizes, evtero.ext.TaskUtils.toCsCancellationToken(cancellationToken))));
            }
            catch (global::System.Exception ex) {
                global::haxe.lang.Exceptions.exception = ex;
                this.log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("sendBinaryMessageAsync", ". Native exception: "), global::Std.@string(ex)));
                throw global::haxe.lang.HaxeException.wrap(this.convertSystemExceptionToHaxeException(ex));
            }
        }
        
        
        /// <summary>
        /// Text is passed through unchanged; only the chunk sizes and the token need conversion.
        /// </summary>
        public virtual global::hxasync.Task<global::Unit> sendTextMessageAsync(string text, global::Array<int> chunkSizes, global::hxasync.cancellation.CancellationToken cancellationToken) {
            this.log("sendTextMessageAsync");
            try {
                int[] nativeChunkSizes = null;
                if (chunkSizes != null) {
                    nativeChunkSizes = new int[chunkSizes.length];
                    global::cs.Lib.p_nativeArray<int>(chunkSizes, nativeChunkSizes);
                }
                
                return this.toHandleExceptionsTask(evtero.ext.TaskUtils.toHaxeTask(this._csWebSocketMessageClient.SendTextMessageAsync(text, nativeChunkSizes, evtero.ext.TaskUtils.toCsCancellationToken(cancellationToken))));
            }
            catch (global::System.Exception ex) {
                global::haxe.lang.Exceptions.exception = ex;
                this.log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("sendTextMessageAsync", ". Native exception: "), global::Std.@string(ex)));
                throw global::haxe.lang.HaxeException.wrap(this.convertSystemExceptionToHaxeException(ex));
            }
        }
        
        
        /// <summary>
        /// Unsubscribing first means no native event can reach the signals during or after
        /// disposal. If the native Dispose throws, the exception is converted and rethrown with the
        /// hooks already detached.
        /// </summary>
        public virtual void Dispose() {
            this.unsubsribe(this._csWebSocketMessageClient);
            this.log("dispose");
            try {
                this._csWebSocketMessageClient.Dispose();
            }
            catch (global::System.Exception ex) {
                global::haxe.lang.Exceptions.exception = ex;
                this.log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("dispose", ". Native exception: "), global::Std.@string(ex)));
                throw global::haxe.lang.HaxeException.wrap(this.convertSystemExceptionToHaxeException(ex));
            }
        }
        
        
        /// <summary>
        /// Creates a fresh completion source and attaches a continuation that copies the native
        /// task's outcome onto it, converting any error. The caller gets the completion source's
        /// task, which settles only after the original task does.
        /// </summary>
        public virtual global::hxasync.Task<global::Unit> toHandleExceptionsTask(global::hxasync.Task<global::Unit> task) {
            global::lorvinor.websockets.CsWebSocketMessageClientAdapter _gthis = this;
            global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource = new global::hxasync.TaskCompletionSource<global::Unit>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
            task.continueWithVoid(new global::lorvinor.websockets.CsWebSocketMessageClientAdapter_toHandleExceptionsTask_149__Fun(taskCompletionSource, _gthis), null, null);
            return taskCompletionSource.task;
        }
        
        
        public virtual double get_latency() {
            // Latency is read by name through runtime field lookup. A null value takes the else
            // branch, so a missing measurement reports 0.0, the same as a measured zero.
            global::System.Nullable<global::System.TimeSpan> latency = ((global::System.Nullable<global::System.TimeSpan>) (global::haxe.lang.Runtime.getField(this._csWebSocketMessageClient, "Latency", 781117214, true)) );
            if (latency.HasValue) {
                // TimeSpan.TotalMilliseconds is the whole latency, not the 0 to 999 component, so a
                // latency of 1.25 s reports 1250.
                return latency.Value.TotalMilliseconds;
            }
             else {
                return 0.0;
            }
        }
        
        
        /// <summary>
        /// Each method group becomes a new delegate. C# delegates compare equal by target and
        /// method, so the -= calls in unsubsribe remove these same handlers.
        /// </summary>
        public virtual void createHandlersAndSubsribe(global::WebSockets.IWebSocketMessageClient csWebSocketMessageClient) {
            csWebSocketMessageClient.Connected += this.connectedEventHandler;
            csWebSocketMessageClient.ConnectionClosed += this.connectionClosedEventHandler;
            csWebSocketMessageClient.MessageReceived += this.messageReceivedEventHandler;
            csWebSocketMessageClient.UnhandledException += this.unhandledExceptionEventHandler;
            csWebSocketMessageClient.PongTimedOut += this.onPongTimeout;
        }
        
        
        /// <summary>
        /// Called only from Dispose in this class. It must receive the same client that
        /// createHandlersAndSubsribe received.
        /// </summary>
        public virtual void unsubsribe(global::WebSockets.IWebSocketMessageClient csWebSocketMessageClient) {
            csWebSocketMessageClient.Connected -= this.connectedEventHandler;
            csWebSocketMessageClient.ConnectionClosed -= this.connectionClosedEventHandler;
            csWebSocketMessageClient.MessageReceived -= this.messageReceivedEventHandler;
            csWebSocketMessageClient.UnhandledException -= this.unhandledExceptionEventHandler;
            csWebSocketMessageClient.PongTimedOut -= this.onPongTimeout;
        }
        
        
        /// <summary>
        /// Rebuilds the connected URI as an absolute Haxe Uri from the native AbsoluteUri string.
        /// The event arguments name this adapter as the sender, not the native client.
        /// </summary>
        public virtual void connectedEventHandler(global::WebSockets.WebSocketClientConnectedEventArgs args) {
            this.log("connectedEventHandler");
            this.connected.emit(new global::websockets.WebSocketClientConnectedEventArgs(this, new global::system.Uri(args.Uri.AbsoluteUri, global::system.UriKind.absolute, ((global::system.Uri) (default(global::system.Uri)) ), ((global::system.Uri) (default(global::system.Uri)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ))));
        }
        
        
        public virtual void connectionClosedEventHandler(global::WebSockets.WebSocketConnectionClosedEventArgs args) {
            this.log("connectionClosedEventHandler");
            // The exception is converted only when the native arguments carry one; otherwise null
            // is passed on. The reason is converted by the wrapper and always passed as a present
            // value.
            global::websockets.WebSocketException exception = ((global::websockets.WebSocketException) ((((object) (args.Exception) != null) ? this.webSocketExceptionToHaxeException(args.Exception) : null)) );
            global::websockets.WebSocketMessage closeMessage = global::cs.websockets._WebSocketMessageWrapper.WebSocketMessageWrapper_Impl_.toWebSocketMessage(args.CloseMessage);
            int reason = global::cs.websockets._CloseReasonWrapper.CloseReasonWrapper_Impl_.toWebSocketCloseReason(args.Reason);
            this.connectionClosed.emit(new global::websockets.WebSocketConnectionClosedEventArgs(this, closeMessage, ((global::momo.cs.errors.CsException) (exception) ), new global::haxe.lang.Null<int>(reason, true)));
        }
        
        
        /// <summary>
        /// Converts the native message into the Haxe WebSocketMessage before emitting.
        /// </summary>
        public virtual void messageReceivedEventHandler(global::WebSockets.WebSocketMessageReceivedEventArgs args) {
            this.log("messageReceivedEventHandler");
            global::websockets.WebSocketMessage message = global::cs.websockets._WebSocketMessageWrapper.WebSocketMessageWrapper_Impl_.toWebSocketMessage(args.Message);
            this.messageReceived.emit(new global::websockets.WebSocketMessageReceivedEventArgs(this, message));
        }
        
        
        /// <summary>
        /// Uses the general converter, so aggregate exceptions are flattened and unwrapped here as
        /// well.
        /// </summary>
        public virtual void unhandledExceptionEventHandler(global::WebSockets.WebSocketUnhandledExceptionEventArgs args) {
            this.log("unhandledExceptionEventHandler");
            this.unhandledException.emit(new global::websockets.WebSocketUnhandledExceptionEventArgs(this, this.convertSystemExceptionToHaxeException(args.Exception)));
        }
        
        
        /// <summary>
        /// Pong timeouts carry no data, so the signal is emitted with no arguments.
        /// </summary>
        public virtual void onPongTimeout() {
            this.log("onPongTimeout");
            this.pongTimedOut.emit();
        }
        
        
        /// <summary>
        /// Logs at debug level through PFLog.d, with the class name as a prefix. The DynamicObject
        /// carries the call-site details (method, class and file names and a line number) that the
        /// logger receives as position info.
        /// </summary>
        public virtual void log(string msg) {
            global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("CsWebSocketMessageClientAdapter", ": "), msg), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"log", "lorvinor.websockets.CsWebSocketMessageClientAdapter", "CsWebSocketMessageClientAdapter.hx"}, new int[]{1981972957}, new double[]{212d}));
        }
        
        
        /// <summary>
        /// Takes object because task errors arrive untyped. The is-tests run in order, so
        /// AggregateException is checked first and each of its inner exceptions is converted by
        /// this same method. Any other type, including null, goes to CsException.wrap.
        /// </summary>
        public virtual global::momo.cs.errors.CsException convertSystemExceptionToHaxeException(object csException) {
            if (csException is global::System.AggregateException) {
                return this.aggregateExceptionInfoCsException(((global::System.AggregateException) (csException) ));
            }
            
            if (csException is global::WebSockets.WebSocketException) {
                return this.webSocketExceptionToHaxeException(((global::WebSockets.WebSocketException) (csException) ));
            }
            
            if (csException is global::System.ObjectDisposedException) {
                return this.disposedExceptionToHaxeException(((global::System.ObjectDisposedException) (csException) ));
            }
            
            if (csException is global::System.ArgumentNullException) {
                return this.argumentNullExceptionToHaxeException(((global::System.ArgumentNullException) (csException) ));
            }
            
            if (csException is global::System.NotSupportedException) {
                return this.notSupportedExceptionToHaxeException(((global::System.NotSupportedException) (csException) ));
            }
            
            return global::momo.cs.errors.CsException.wrap(csException);
        }
        
        
        /// <summary>
        /// Flatten merges nested aggregates, so the loop sees only leaf exceptions. No leaves gives
        /// an InvalidOperationException. A single leaf is returned alone and the aggregate's
        /// message is dropped. Example: an aggregate holding one WebSocketException yields just the
        /// converted websockets.WebSocketException. Two or more leaves give an AggregateException
        /// with the outer message and the converted list.
        /// </summary>
        public virtual global::momo.cs.errors.CsException aggregateExceptionInfoCsException(global::System.AggregateException csException) {
            csException = csException.Flatten();
            global::Array<object> innerExceptions = new global::Array<object>(new object[]{});
            {
                int _g = 0;
                global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Exception> _g1 = csException.InnerExceptions;
                while (_g < _g1.Count) {
                    int i = _g++;
                    innerExceptions.push(this.convertSystemExceptionToHaxeException(_g1[i]));
                }
                
            }
            
            if (innerExceptions.length == 0) {
                return new global::momo.cs.errors.InvalidOperationException("Unable to receive internal exceptions.");
            }
             else if (innerExceptions.length == 1) {
                return ((global::momo.cs.errors.CsException) (innerExceptions[0]) );
            }
             else {
                return new global::momo.cs.errors.AggregateException(csException.Message, ((global::momo.cs.errors.CsException) (default(global::momo.cs.errors.CsException)) ), innerExceptions);
            }
        }
        
        
        /// <summary>
        /// Keeps the message and attaches the wrapped native exception as the inner cause.
        /// </summary>
        public virtual global::websockets.WebSocketException webSocketExceptionToHaxeException(global::WebSockets.WebSocketException csException) {
            return new global::websockets.WebSocketException(csException.Message, global::momo.cs.errors.CsException.wrap(csException));
        }
        
        
        /// <summary>
        /// Only the message is carried over; no inner exception is attached.
        /// </summary>
        public virtual global::momo.cs.errors.ObjectDisposedException disposedExceptionToHaxeException(global::System.ObjectDisposedException csException) {
            return new global::momo.cs.errors.ObjectDisposedException(csException.Message);
        }
        
        
        /// <summary>
        /// Carries the message and ParamName, and attaches the wrapped native exception as the
        /// inner cause.
        /// </summary>
        public virtual global::momo.cs.errors.ArgumentNullException argumentNullExceptionToHaxeException(global::System.ArgumentNullException csException) {
            return new global::momo.cs.errors.ArgumentNullException(csException.Message, csException.ParamName, global::momo.cs.errors.CsException.wrap(csException));
        }
        
        
        /// <summary>
        /// Only the message is carried over, as in the disposed case.
        /// </summary>
        public virtual global::momo.cs.errors.NotSupportedException notSupportedExceptionToHaxeException(global::System.NotSupportedException csException) {
            return new global::momo.cs.errors.NotSupportedException(csException.Message);
        }
        
        
        /// <summary>
        /// Passes createClientWebSocket as a factory rather than a finished socket, so the native
        /// client decides when sockets are created, and each one gets the proxy provider. The
        /// native settings are built here, once, from _settings as it stands at construction.
        /// </summary>
        public virtual global::WebSockets.IWebSocketMessageClient createClient() {
            return new global::WebSockets.WebSocketMessageClient(new global::System.Func<global::WebSockets.IClientWebSocket>(this.createClientWebSocket), this.createNativeWebSocketClientSettings(), new global::WebSockets.WebSocketTraits());
        }
        
        
        public virtual global::WebSockets.IClientWebSocket createClientWebSocket() {
            return global::WebSockets.ClientWebSocketFactory.CreateClientWebSocket(this._httpProxyProvider);
        }
        
        
        public virtual global::WebSockets.IWebSocketMessageClientSettings createNativeWebSocketClientSettings() {
            // Each setting is read as milliseconds; for example, a connectTimeout of 5000 becomes
            // a 5-second TimeSpan. disconnectTimeout fills the native closeSendTimeout slot. The
            // constructor arguments are positional, so their order must match the native settings
            // type.
            global::System.TimeSpan connectTimeout = global::System.TimeSpan.FromMilliseconds(((double) (this._settings.get_connectTimeout()) ));
            global::System.TimeSpan sendTimeout = global::System.TimeSpan.FromMilliseconds(((double) (this._settings.get_sendTimeout()) ));
            global::System.TimeSpan pingInterval = global::System.TimeSpan.FromMilliseconds(((double) (this._settings.get_pingInterval()) ));
            global::System.TimeSpan pingSendTimeout = global::System.TimeSpan.FromMilliseconds(((double) (this._settings.get_pingSendTimeout()) ));
            global::System.TimeSpan closeSendTimeout = global::System.TimeSpan.FromMilliseconds(((double) (this._settings.get_disconnectTimeout()) ));
            global::System.TimeSpan unansweredPingTimeout = global::System.TimeSpan.FromMilliseconds(((double) (this._settings.get_unansweredPingTimeout()) ));
            return new global::WebSockets.WebSocketMessageClientSettings(connectTimeout, sendTimeout, pingInterval, pingSendTimeout, closeSendTimeout, unansweredPingTimeout, this._settings.get_answerPings(), this._settings.get_gracefulClose());
        }
        
    }
}
