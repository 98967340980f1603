/*
 * Holds the id, the type and the raw payload read from a message, together with the original
 * message object, in four public fields set by the constructor.
 */
namespace messaging {
public class ParsedRawMessage<TRawMessage, TRawPayload> {
    public string messageId;
    public string messageType;
    public TRawPayload rawPayload;
    public TRawMessage originalMessage;
    public ParsedRawMessage(string messageId, string messageType, TRawPayload rawPayload, TRawMessage originalMessage) {
        this.messageId = messageId;
        this.messageType = messageType;
        this.rawPayload = rawPayload;
        this.originalMessage = originalMessage;
    }
}
} // end namespace messaging
