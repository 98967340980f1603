/*
 * Holds a message's id, type name and typed payload in public fields set by the constructor. Both
 * toString and ToString format them through FormatUtil as the payload's class, then id, type, and
 * the payload's Std.string text.
 */
namespace messaging {
public sealed class Message<TPayload>: global::momo.cs.IStruct<global::messaging.Message<TPayload>> {
    public string messageId;
    public string messageType;
    public TPayload payload;
    public Message(string messageId, string messageType, TPayload payload) {
        this.messageId = messageId;
        this.messageType = messageType;
        this.payload = payload;
    }
    public string toString() {
        return global::momo.utils.FormatUtil.format("Message<{0}>: Id: {1}, Type: {2}, Payload: {3}", new global::Array<object>(new object[]{global::Type.getClass<TPayload>(global::haxe.lang.Runtime.genericCast<TPayload>(this.payload)), this.messageId, this.messageType, global::Std.@string(this.payload)}));
    }

    public override string ToString() {
        return this.toString();
    }
}
} // end namespace messaging
