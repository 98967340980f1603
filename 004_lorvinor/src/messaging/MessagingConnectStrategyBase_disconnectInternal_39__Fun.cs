namespace messaging {
/// <summary>
/// Attached after the continuation of disconnectInternal: an error thrown inside that continuation goes to
/// catchCancellation.
/// </summary>
public class MessagingConnectStrategyBase_disconnectInternal_39__Fun: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_disconnectInternal_39__Fun(global::haxe.lang.Function catchCancellation): base(1, 0) {
        this.catchCancellation = catchCancellation;
    }
    public global::haxe.lang.Function catchCancellation;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<object> task = (global::hxasync.Task<object>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        if (task.get_isFaulted()) {
            this.catchCancellation.__hx_invoke1_o(0.0, task.get_error());
        }
        return null;
    }
}
} // end namespace messaging
