namespace messaging {
/// <summary>
/// Runs when the disconnect, done under the semaphore, has finished: its result is the result of
/// disconnectAsync; a failure or cancellation goes to the catch.
/// </summary>
public class MessagingConnectStrategyBase_disconnectAsync_33__Fun: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_disconnectAsync_33__Fun(global::haxe.lang.Function catchCancellation, global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult> tcs): base(1, 0) {
        this.catchCancellation = catchCancellation;
        this.tcs = tcs;
    }
    public global::haxe.lang.Function catchCancellation;
    public global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult> tcs;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<global::messaging.MessagingDisconnectResult> task = (global::hxasync.Task<global::messaging.MessagingDisconnectResult>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        if (task.get_isFaulted() || task.get_isCancelled()) {
            this.catchCancellation.__hx_invoke1_o(0.0, task.get_error());
        } else {
            this.tcs.setResult(task.get_result().@value);
        }
        return null;
    }
}
} // end namespace messaging
