namespace messaging.stomp {
/// <summary>
/// Runs after the acknowledger has had its try: a fault is passed on, whether an ACK went out is
/// not.
/// </summary>
public class StompMessage_tryAcknowledgeOnce_48__Fun: global::haxe.lang.Function {
    public StompMessage_tryAcknowledgeOnce_48__Fun(): base(1, 0) {
    }
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<bool> task = (global::hxasync.Task<bool>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        if (task.get_isFaulted() || task.get_isCancelled()) {
            throw global::haxe.lang.HaxeException.wrap(task.get_error());
        }
        return global::Unit.NOTHING;
    }
}
} // end namespace messaging.stomp
