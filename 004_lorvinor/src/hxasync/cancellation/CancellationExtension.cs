/*
 * Static helpers that connect cancellation tokens to completion sources and to executors.
 */
using haxe.lang;
using hxasync.executors;

namespace hxasync.cancellation {
    public class CancellationExtension {
        /// <summary>
        /// A null token is accepted and skipped. The source is returned unchanged, so the call can
        /// be chained.
        /// </summary>
        public static global::hxasync.TaskCompletionSource<T> tokenVerification<T>(global::hxasync.TaskCompletionSource<T> tcs, global::hxasync.cancellation.CancellationToken token) {
            if (( token != default(global::hxasync.cancellation.CancellationToken) )) {
                token.throwIfCancellationRequested();
            }
            return tcs;
        }
        
        /// <summary>
        /// Marks the source cancelled first, then runs the token's registered actions if the
        /// exception carries a token.
        /// </summary>
        public static void setCancelledWithToken<T>(global::hxasync.TaskCompletionSource<T> tcs, global::hxasync.TaskCanceledException tce) {
            tcs.setCancelled(tce);
            if (( tce.token != default(global::hxasync.cancellation.CancellationToken) )) {
                tce.token.executeActions();
            }
        }
        
        /// <summary>
        /// If cancellation has already been requested, the runnable runs at once on the calling
        /// thread instead of going through the executor. With no token, or with no request yet, the
        /// runnable is handed to the executor.
        /// </summary>
        public static void sendToExecuteIfNotCancelled(global::hxasync.executors.TaskExecutor executor, global::haxe.lang.Function runnable, global::hxasync.cancellation.CancellationToken token) {
            if (( ( token != default(global::hxasync.cancellation.CancellationToken) ) && token.get_isCancellationRequested() )) {
                runnable.__hx_invoke0_o();
            }
            else {
                executor.execute(runnable);
            }
        }
        
        public CancellationExtension() {
        }
    }
}
