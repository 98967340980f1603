/*
 * Completes the connect's TaskCompletionSource from the finished reconnect task. A faulted or
 * cancelled task sends its error to finalOperationAndHandleException; otherwise the
 * MessagingConnectResult carried by the task becomes the connect's result.
 */
namespace messaging {
/// <summary>
/// Runs when the reconnect that followed a failed connect has ended: its result is the connect's.
/// </summary>
public class MessagingConnectStrategyBase_connectInternal_366__Fun_1: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_connectInternal_366__Fun_1(global::haxe.lang.Function finalOperationAndHandleException, global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs): base(1, 0) {
        this.finalOperationAndHandleException = finalOperationAndHandleException;
        this.tcs = tcs;
    }
    public global::haxe.lang.Function finalOperationAndHandleException;
    public global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        // The task arrives as __fn_dyn1, or as __fn_float1 when __fn_dyn1 is undefined; either way
        // the cast expects a connect-result task.
        global::hxasync.Task<global::messaging.MessagingConnectResult> task = (global::hxasync.Task<global::messaging.MessagingConnectResult>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        // Faulted and cancelled take the same path, so a cancelled reconnect reaches the error
        // handling too.
        if (task.get_isFaulted() || task.get_isCancelled()) {
            this.finalOperationAndHandleException.__hx_invoke1_o(0.0, task.get_error());
        } else {
            this.tcs.setResult(task.get_result().@value);
        }
        return null;
    }
}
} // end namespace messaging
