namespace messaging.stomp {
/// <summary>
/// Runs when the CONNECT frame has been sent: if sending failed, CONNECTED will never come, so
/// the wait for it fails with the same error.
/// </summary>
public class StompConnection_sendConnectFrame_175__Fun: global::haxe.lang.Function {
    public StompConnection_sendConnectFrame_175__Fun(global::hxasync.TaskCompletionSource<global::Unit> connectedSource): base(1, 0) {
        this.connectedSource = connectedSource;
    }
    public global::hxasync.TaskCompletionSource<global::Unit> connectedSource;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<global::Unit> task = (global::hxasync.Task<global::Unit>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
        if (task.get_isFaulted()) {
            this.connectedSource.trySetError(task.get_error());
        } else if (task.get_isCancelled()) {
            this.connectedSource.trySetCancelled((global::hxasync.TaskCanceledException) task.get_error());
        }
        return null;
    }
}
} // end namespace messaging.stomp
