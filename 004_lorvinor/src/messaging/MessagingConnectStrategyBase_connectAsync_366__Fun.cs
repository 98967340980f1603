/*
 * Handler for an error from the awaited connect task, holding the result source and the two
 * completion functions.
 */
namespace messaging {
/// <summary>
/// The catch around the awaited connect: a cancellation gives a canceled result, anything
/// else goes on to the outer catch.
/// </summary>
public class MessagingConnectStrategyBase_connectAsync_366__Fun: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_connectAsync_366__Fun(global::haxe.lang.Function finalOperationAndHandleException, global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs, global::haxe.lang.Function finalOperation): base(1, 0) {
        this.finalOperationAndHandleException = finalOperationAndHandleException;
        this.tcs = tcs;
        this.finalOperation = finalOperation;
    }
    public global::haxe.lang.Function finalOperationAndHandleException;
    public global::hxasync.TaskCompletionSource<global::messaging.MessagingConnectResult> tcs;
    public global::haxe.lang.Function finalOperation;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        // The error comes in the object slot unless that slot holds the undefined marker, in which
        // case the boxed float is used.
        object __arg = (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1;
        try {
            if (__arg is global::momo.cs.errors.OperationCanceledException) {
                // The cancellation exception is kept inside the result, and neither completion
                // function is called on this path.
                this.tcs.setResult(global::messaging.MessagingConnectResult.canceled((global::momo.cs.errors.OperationCanceledException) __arg));
            } else {
                // Every other error, including a null one, is handed on unchanged.
                this.finalOperationAndHandleException.__hx_invoke1_o(0.0, __arg);
            }
        } catch (global::System.Exception __e) {
            global::haxe.lang.Exceptions.exception = __e;
            object e = (__e is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) __e).obj : __e;
            this.finalOperation.__hx_invoke1_o(0.0, e);
        }
        return null;
    }
}
} // end namespace messaging
