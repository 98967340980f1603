namespace messaging {
/// <summary>
/// A received message that could not be turned into its payload type.
/// </summary>
public class MessageConvertException: global::messaging.MessagingException {
    public MessageConvertException(global::haxe.lang.EmptyObject empty): base(empty) {
    }
    public MessageConvertException(string message, global::momo.cs.errors.CsException inner): base(global::haxe.lang.EmptyObject.EMPTY) {
        global::messaging.MessagingException.__hx_ctor_messaging_MessagingException(this, message, inner);
    }
}
} // end namespace messaging
