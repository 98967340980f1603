/*
 * Offers two ways to acquire an AsyncSemaphore and get back a SemaphoreReleaseDisposable built
 * around it. lockAsync returns a Task and waits asynchronously under a cancellation token,
 * building its result from a TaskCompletionSource with handler functions chained onto the wait.
 * lock blocks the calling thread with wait(null).
 */
namespace messaging {
public sealed class SemaphoreUtils: global::haxe.lang.HxObject {
    public SemaphoreUtils(global::haxe.lang.EmptyObject empty) {
    }
    public SemaphoreUtils() {
        global::messaging.SemaphoreUtils.__hx_ctor_messaging_SemaphoreUtils(this);
    }
    public static void __hx_ctor_messaging_SemaphoreUtils(global::messaging.SemaphoreUtils __hx_this) {
    }
    
    
    /// <summary>
    /// A null token is replaced by a new CancellationToken built from an empty Null&lt;bool&gt;, so
    /// waitAsync always gets one. The wait is wrapped by AsyncCallStack.csWrap and followed by two
    /// continuations: the first receives the semaphore, okHandler and tcs, and the second receives
    /// okHandler. errorHandler, which fails tcs, is passed only to okHandler.
    /// </summary>
    public static global::hxasync.Task<global::messaging.SemaphoreReleaseDisposable> lockAsync(global::core.async.AsyncSemaphore semaphore, global::hxasync.cancellation.CancellationToken cancellationToken) {
        global::hxasync.TaskCompletionSource<global::messaging.SemaphoreReleaseDisposable> tcs = new global::hxasync.TaskCompletionSource<global::messaging.SemaphoreReleaseDisposable>(((global::hxasync.cancellation.CancellationTokenSource) (null) ));
        global::haxe.lang.Function errorHandler = new global::messaging.SemaphoreUtils_lockAsync_546__Fun(tcs);
        global::haxe.lang.Function okHandler = new global::messaging.SemaphoreUtils_lockAsync_366__Fun(errorHandler);
        try {
            if ((cancellationToken == null)) {
                cancellationToken = new global::hxasync.cancellation.CancellationToken(default(global::haxe.lang.Null<bool>));
            }
            
            global::hxasync.Task<object> t = semaphore.waitAsync(cancellationToken).getAwaiter();
            global::hxasync.tools.AsyncCallStack.csWrap<object>(t).continueWith<object>(new global::messaging.SemaphoreUtils_lockAsync_33__Fun(semaphore, okHandler, tcs), null, null).continueWith<object>(new global::messaging.SemaphoreUtils_lockAsync_39__Fun(okHandler), null, null);
        }
        catch (global::System.Exception __temp_catchallException9) {
            // An exception thrown while starting the wait is stored in Exceptions.exception and
            // unwrapped from HaxeException to its payload. It is then passed to okHandler with a
            // zero numeric argument.
            global::haxe.lang.Exceptions.exception = __temp_catchallException9;
            object e1 = global::haxe.lang.Exceptions.exception;
            if ((e1 is global::haxe.lang.HaxeException)) {
                e1 = ((global::haxe.lang.HaxeException) (e1) ).obj;
            }
            
            object e = e1;
            okHandler.__hx_invoke1_o(((double) (0) ), e);
        }
        
        // The task is returned at once and completes only when a handler completes tcs.
        return tcs.task;
    }
    
    
    /// <summary>
    /// Blocks until wait(null) returns, then wraps the semaphore; this path takes no cancellation
    /// token.
    /// </summary>
    public static global::messaging.SemaphoreReleaseDisposable @lock(global::core.async.AsyncSemaphore semaphore) {
        semaphore.wait(null);
        return new global::messaging.SemaphoreReleaseDisposable(semaphore);
    }
}
} // end namespace messaging
