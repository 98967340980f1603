/*
 * Function object that runs one continuation step after an antecedent task has finished and
 * settles a TaskCompletionSource with the outcome. It captures the completion source, the
 * antecedent task, the continuation and a cancellation token. Invoking it checks the token and
 * calls the continuation with the task. It then either completes the source directly or chains the
 * source to the task that the continuation returns.
 */
using System;
using haxe.lang;
using hxasync.cancellation;

namespace hxasync {
    public class Task_completeAfterTask_424__Fun<TResult8, TContinuationResult> : Function {
        public Task_completeAfterTask_424__Fun(TaskCompletionSource<TContinuationResult> tcs, Task<TResult8> task, Function continuation, CancellationToken cancellationToken)
            : base(0, 0) {
            this.tcs = tcs;
            this.task = task;
            this.continuation = continuation;
            this.cancellationToken = cancellationToken;
        }

        public TaskCompletionSource<TContinuationResult> tcs;

        public Task<TResult8> task;

        public Function continuation;

        public CancellationToken cancellationToken;

        public override object __hx_invoke0_o() {
            #region block
            try {
                {
                    // Throws a wrapped TaskCanceledException when cancellation was already
                    // requested. The catch below turns that into a cancelled result, so the
                    // continuation does not run.
                    CancellationExtension.tokenVerification<TContinuationResult>(
                        this.tcs, 
                        this.cancellationToken
                    );
                    hxasync.Task<TContinuationResult> nextTask = ((hxasync.Task<TContinuationResult>) (this.continuation.__hx_invoke1_o(((double) (0) ), ((object) (this.task))) ));
                    // A continuation that returns no task completes the source with the default of
                    // TContinuationResult, for example 0 for int or null for a reference type.
                    if (( nextTask == null )) {
                        this.tcs.setResult(default(TContinuationResult));
                    }
                    else {
                        // Passes tcs and the same token to a Task_completeAfterTask_452__Fun
                        // continuation on nextTask, so the source is settled from that task
                        // instead of here.
                        nextTask.continueWith<object>(((global::haxe.lang.Function) (new Task_completeAfterTask_452__Fun<TContinuationResult>(this.tcs)) ), this.cancellationToken, null);
                    }
                }
            }
            catch (global::System.Exception caughtException) {
                // The payload is unwrapped from HaxeException first, so the type test sees the
                // real error. A cancellation settles the source as cancelled and runs the token's
                // actions; any other error is stored on the source.
                global::haxe.lang.Exceptions.exception = caughtException;
                object err = caughtException;
                if (( err is HaxeException )) {
                    err = ((HaxeException) (caughtException) ).obj;
                }
                if (( err is TaskCanceledException )) {
                    TaskCanceledException e = ((TaskCanceledException) (err) );
                    CancellationExtension.setCancelledWithToken<TContinuationResult>(this.tcs, e);
                }
                else {
                    object e1 = err;
                    this.tcs.setError(e1);
                }
            }
            #endregion
            return default(object);
        }

    }
}
