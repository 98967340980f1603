/*
 * Consumers read the body and message id straight from the wrapped frame and acknowledge through
 * the injected acknowledger, which is handed this message itself.
 */
namespace messaging.stomp {
/// <summary>
/// A MESSAGE frame received on a STOMP connection, with the acknowledger that can ACK it once.
/// </summary>
public class StompMessage: global::messaging.IAcknowledgeable {
    public global::messaging.stomp.frames.StompMessageFrame frame;
    public global::messaging.stomp.IStompAcknowledger _acknowledger;
    /// <summary>
    /// Starts false and is never changed in this class; only the acknowledger, which receives this
    /// object, can change it.
    /// </summary>
    public bool isAcknowledged;
    public StompMessage(global::messaging.stomp.frames.StompMessageFrame frame, global::messaging.stomp.IStompAcknowledger acknowledger) {
        this.frame = frame;
        this._acknowledger = acknowledger;
        this.isAcknowledged = false;
    }
    public virtual string get_body() {
        return this.frame.get_body();
    }
    public virtual string get_messageId() {
        return this.frame.get_messageId();
    }
    public virtual global::hxasync.Task<global::Unit> tryAcknowledgeOnce() {
        // The acknowledger's task is continued with a function, and that continuation's result
        // becomes the returned task.
        return this._acknowledger.trySendAcknowledgeOnce(this).continueWith<global::Unit>(new global::messaging.stomp.StompMessage_tryAcknowledgeOnce_48__Fun(), null, null);
    }
    public string toString() {
        return global::haxe.lang.Runtime.concat("StompMessage: ", global::Std.@string(this.frame));
    }
    public override string ToString() {
        return this.toString();
    }
}
} // end namespace messaging.stomp
