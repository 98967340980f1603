namespace messaging {
/// <summary>
/// A failure of the messaging connection: a connect that did not get through, or an error the
/// server reported. The error recognizer sorts these to decide how to react.
/// </summary>
public class MessagingException: global::momo.cs.errors.CsException {
    public MessagingException(global::haxe.lang.EmptyObject empty): base(empty) {
    }
    public MessagingException(string message, global::momo.cs.errors.CsException inner): base(global::haxe.lang.EmptyObject.EMPTY) {
        global::messaging.MessagingException.__hx_ctor_messaging_MessagingException(this, message, inner);
    }
    public static void __hx_ctor_messaging_MessagingException(global::messaging.MessagingException __hx_this, string message, global::momo.cs.errors.CsException inner) {
        global::momo.cs.errors.CsException.__hx_ctor_momo_cs_errors_CsException(__hx_this, message, inner);
    }
}
} // end namespace messaging
