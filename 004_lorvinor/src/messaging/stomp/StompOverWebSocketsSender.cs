/*
 * Each frame is turned into text by its own toString and its command name is logged at debug
 * level. The text then goes out as a single text message with the caller's cancellation token, and
 * the connection's task is returned unchanged.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using hxautofac;
using xlog;

namespace messaging.stomp {
    /// <summary>
    /// Sends STOMP frames as text messages of a WebSocket connection, one frame a message.
    /// </summary>
    public class StompOverWebSocketsSender : IStompSender, IInjectable {
        public static Logger _log = LogManager.get_instance().getLogger("StompOverWebSocketsSender", null);
        public global::messaging.websockets.IWebSocketConnection _connection;

        public StompOverWebSocketsSender(global::messaging.websockets.IWebSocketConnection connection) {
            this._connection = connection;
        }

        public virtual Task<Unit> sendStompFrame(global::messaging.stomp.frames.StompFrameBase stompFrame, CancellationToken cancellationToken) {
            // Serialization comes before logging and sending, so a frame whose toString throws
            // sends nothing.
            string text = stompFrame.toString();
            _log.debug_2(new Null<int>(Logging.CATEGORY, true), Runtime.concat("Sending ", global::messaging.stomp._StompCommand.StompCommand_Impl_.getName(stompFrame.get_command())), null, null);
            return this._connection.sendTextMessageAsync(text, cancellationToken);
        }
    }
}
