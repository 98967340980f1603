using hxautofac;
using messaging.websockets;
using momo.cs.errors;
using OperationCanceledException = momo.cs.errors.OperationCanceledException;
using AggregateException = momo.cs.errors.AggregateException;

namespace messaging.stomp {
    /// <summary>
    /// The connect strategy of a STOMP connection over WebSockets: the base class's connect,
    /// reconnect with backoff, disconnect and close, on that connection. Every step is already
    /// reported on the base's signals; a STOMP connection needs nothing more at the hooks.
    /// </summary>
    public class StompOverWebSocketsConnectStrategy : MessagingConnectStrategyBase<StompConnectData<WebSocketConnectData>, StompDisconnectData<WebSocketDisconnectData>>, IInjectable {
        public StompOverWebSocketsConnectStrategy(AmbientTaskFactoryTaskBool ambientTaskFactory, IStompOverWebSocketsConnection connection, IBackoffConfiguration backoffConfiguration, IErrorRecognizer connectionErrorCategorizer) : base(ambientTaskFactory, connection, backoffConfiguration, connectionErrorCategorizer) {
        }

        public override void onConnectionClosed(MessagingDisconnectedEventArgs messagingDisconnectedEventArgs) {
        }

        public override void onConnecting(StompConnectData<WebSocketConnectData> connectData) {
        }

        public override void onConnectAttemptCanceled(OperationCanceledException operationCanceledException) {
        }

        public override void onConnectAttemptFailed(MessagingException messagingException) {
        }

        public override void onDisonnectFailed(CsException e) {
        }

        public override void onConnectAttemptFailedUnexpectedly(CsException exception) {
        }

        public override void onConnected() {
        }

        public override void onReconnecting() {
        }

        public override void onReconnectFailed(AggregateException aggregateException) {
        }

        public override void onDisconnecting() {
        }

        public override void onClosing() {
        }
    }
}
