namespace messaging.stomp {
/// <summary>
/// The ACK frame is out: this call acknowledged the message.
/// </summary>
public class StompConnection_trySendAcknowledgeOnce_253__Fun: global::haxe.lang.Function {
    public StompConnection_trySendAcknowledgeOnce_253__Fun(): base(1, 0) {
    }
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        return true;
    }
}
} // end namespace messaging.stomp
