/*
 * Continuation on the executor's task. Success and failure treat the shared handle slot
 * differently. On success the handle is disposed, the slot is cleared, a release is logged, and
 * the outer TaskCompletionSource gets the executor's value. On fault or cancellation the slot is
 * left as it is for dispose to deal with.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Runs when the executor's task has ended: releases the lock and hands on the result (a failure
	/// goes to the catch, which releases the lock too).
	/// </summary>
	public class BaseMessenger_executeLockedAsync_33__Fun_0<TResult, TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_executeLockedAsync_33__Fun_0(string logFunction, global::System.IDisposable[] disposable, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis, global::haxe.lang.Function dispose, global::hxasync.TaskCompletionSource<TResult> taskCompletionSource) : base(1, 0) {
			this.logFunction = logFunction;
			this.disposable = disposable;
			this._gthis = _gthis;
			this.dispose = dispose;
			this.taskCompletionSource = taskCompletionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<TResult> task = ((global::hxasync.Task<TResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() )) {
				this.dispose.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this.disposable[0].Dispose();
			// Clearing the slot records that the lock is already free. The error handler checks
			// the slot for a non-null handle, so it will not dispose this handle a second time.
			this.disposable[0] = null;
			this._gthis.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.logFunction), "] Lock released."), null);
			// get_result() returns a Null wrapper, and its value field is what the returned task
			// completes with.
			this.taskCompletionSource.setResult(task.get_result().@value);
			return null;
		}
		
		
		public string logFunction;
		
		public global::System.IDisposable[] disposable;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
		public global::haxe.lang.Function dispose;
		
		public global::hxasync.TaskCompletionSource<TResult> taskCompletionSource;
		
	}
}
