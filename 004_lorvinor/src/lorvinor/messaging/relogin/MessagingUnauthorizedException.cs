namespace lorvinor.messaging.relogin {
/// <summary>
/// The messaging server refused the session as unauthorized; a relogin may make it valid again.
/// </summary>
public class MessagingUnauthorizedException: global::messaging.MessagingException {
    public MessagingUnauthorizedException(global::haxe.lang.EmptyObject empty): base(empty) {
    }
    public MessagingUnauthorizedException(string message, global::momo.cs.errors.CsException inner): base(global::haxe.lang.EmptyObject.EMPTY) {
        global::messaging.MessagingException.__hx_ctor_messaging_MessagingException(this, message, inner);
    }
}
} // end namespace lorvinor.messaging.relogin
