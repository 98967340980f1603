/*
 * A one-argument function that fails its captured TaskCompletionSource with that argument. When
 * the dynamic argument is Runtime.undefined, the numeric argument is boxed and used as the error
 * instead. The function always returns null.
 */
namespace messaging {
public class SemaphoreUtils_lockAsync_546__Fun: global::haxe.lang.Function {
    
    public SemaphoreUtils_lockAsync_546__Fun(global::hxasync.TaskCompletionSource<global::messaging.SemaphoreReleaseDisposable> ___tcs): base(1, 0) {
        this.___tcs = ___tcs;
    }
    
    
    public global::hxasync.TaskCompletionSource<global::messaging.SemaphoreReleaseDisposable> ___tcs;
    
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        object e = (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )));
        this.___tcs.setError(e);
        return null;
    }
}
} // end namespace messaging
