/*
 * Continuation that runs when the wait on a semaphore has finished. If the wait faulted or was
 * cancelled, its error goes to dispose. Otherwise the release handle is put in the shared
 * disposable slot and the executor is started with the stored token. The executor's task then
 * feeds BaseMessenger_executeLockedAsync_33__Fun_0, which releases the lock and completes the
 * caller. A second continuation, also built with dispose, is attached to the task of that step.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Runs once the lock is taken (a failed wait took none and goes to the catch): keeps the release
	/// handle and runs the executor with the token; the lock is released when its task ends.
	/// </summary>
	public class BaseMessenger_executeLockedAsync_33__Fun<TResult, TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_executeLockedAsync_33__Fun(string logFunction, global::System.IDisposable[] disposable, global::haxe.lang.Function executor, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis, global::haxe.lang.Function dispose, global::hxasync.TaskCompletionSource<TResult> taskCompletionSource) : base(1, 0) {
			this.logFunction = logFunction;
			this.disposable = disposable;
			this.executor = executor;
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.dispose = dispose;
			this.taskCompletionSource = taskCompletionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<global::messaging.SemaphoreReleaseDisposable> task = ((global::hxasync.Task<global::messaging.SemaphoreReleaseDisposable>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() )) {
				// Slot 0 is not written on this path, so the error handler finds no handle of this
				// wait to release.
				this.dispose.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The handle must be in the shared slot before the executor starts, because both the
			// success step and the error handler read it from there to release the lock.
			this.disposable[0] = task.get_result().@value;
			this._gthis.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.logFunction), "] Lock acquired."), null);
			try {
				// The executor is called through its one-argument entry with the token and must
				// return an hxasync Task<TResult>. If the cast fails or the call throws, control
				// lands in the catch below while the handle is still in slot 0.
				global::hxasync.Task<TResult> awaiter = ((global::hxasync.Task<TResult>) (this.executor.__hx_invoke1_o(0.0, this.cancellationToken)) ).getAwaiter();
				global::hxasync.tools.AsyncCallStack.csWrap<TResult>(awaiter).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_executeLockedAsync_33__Fun_0<TResult, TRawPayload, TRawMessage>(this.logFunction, this.disposable, this._gthis, this.dispose, this.taskCompletionSource), null, null).continueWith<object>(new global::lorvinor.messaging.messenger.BaseMessenger_executeLockedAsync_39__Fun_0(this.dispose), null, null);
			}
			catch (global::System.Exception exception) {
				// The exception is recorded in the runtime's static exception field. A
				// HaxeException is unwrapped to the value that was originally thrown before it is
				// handed to dispose.
				global::haxe.lang.Exceptions.exception = exception;
				object e = exception;
				if (( e is global::haxe.lang.HaxeException )) {
					e = ((global::haxe.lang.HaxeException) (exception) ).obj;
				}
				
				this.dispose.__hx_invoke1_o(0.0, e);
			}
			
			return null;
		}
		
		
		public string logFunction;
		
		public global::System.IDisposable[] disposable;
		
		public global::haxe.lang.Function executor;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
		public global::haxe.lang.Function dispose;
		
		public global::hxasync.TaskCompletionSource<TResult> taskCompletionSource;
		
	}
}
