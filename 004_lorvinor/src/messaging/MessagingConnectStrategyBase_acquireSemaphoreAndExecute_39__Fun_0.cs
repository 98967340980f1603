namespace messaging {
/// <summary>
/// Attached after the continuation of acquireSemaphoreAndExecute: an error thrown inside that continuation goes to
/// finalOperation.
/// </summary>
public class MessagingConnectStrategyBase_acquireSemaphoreAndExecute_39__Fun_0: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_acquireSemaphoreAndExecute_39__Fun_0(global::haxe.lang.Function finalOperation): base(1, 0) {
        this.finalOperation = finalOperation;
    }
    public global::haxe.lang.Function finalOperation;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<object> task = (global::hxasync.Task<object>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        if (task.get_isFaulted()) {
            this.finalOperation.__hx_invoke1_o(0.0, task.get_error());
        }
        return null;
    }
}
} // end namespace messaging
