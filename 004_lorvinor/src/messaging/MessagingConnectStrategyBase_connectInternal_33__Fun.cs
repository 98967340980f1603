namespace messaging {
/// <summary>
/// Runs when the connection has connected: the connect succeeded (the connection's connected
/// signal has already moved the state). A failure or cancellation goes to the catch.
/// </summary>
public class MessagingConnectStrategyBase_connectInternal_33__Fun: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_connectInternal_33__Fun(global::haxe.lang.Function catchCancellation, global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs): base(1, 0) {
        this.catchCancellation = catchCancellation;
        this.tcs = tcs;
    }
    public global::haxe.lang.Function catchCancellation;
    public global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<global::Unit> task = (global::hxasync.Task<global::Unit>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        if (task.get_isFaulted() || task.get_isCancelled()) {
            this.catchCancellation.__hx_invoke1_o(0.0, task.get_error());
        } else {
            this.tcs.setResult(global::messaging.MessagingConnectResult.successful());
        }
        return null;
    }
}
} // end namespace messaging
