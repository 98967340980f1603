namespace messaging {
/// <summary>
/// Runs when the semaphore wait is over: a taken slot comes back as the disposable that releases
/// it; a failed or cancelled wait took no slot and goes to the catch.
/// </summary>
public class SemaphoreUtils_lockAsync_33__Fun: global::haxe.lang.Function {
    
    public SemaphoreUtils_lockAsync_33__Fun(global::core.@async.AsyncSemaphore semaphore, global::haxe.lang.Function okHandler, global::hxasync.TaskCompletionSource<global::messaging.SemaphoreReleaseDisposable> tcs): base(1, 0) {
        this.semaphore = semaphore;
        this.okHandler = okHandler;
        this.tcs = tcs;
    }
    
    
    public global::core.@async.AsyncSemaphore semaphore;
    
    public global::haxe.lang.Function okHandler;
    
    public global::hxasync.TaskCompletionSource<global::messaging.SemaphoreReleaseDisposable> tcs;
    
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<object> t = (global::hxasync.Task<object>) ((( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) ))));
        if (t.get_isFaulted() || t.get_isCancelled()) {
            this.okHandler.__hx_invoke1_o(0.0, t.get_error());
        } else {
            this.tcs.setResult(new global::messaging.SemaphoreReleaseDisposable(this.semaphore));
        }
        return null;
    }
}
} // end namespace messaging
