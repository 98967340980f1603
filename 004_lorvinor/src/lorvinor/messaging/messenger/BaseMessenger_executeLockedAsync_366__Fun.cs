/*
 * Handles a failure value from any step of executeLockedAsync. It writes an error log tagged with
 * the caller's function name and the value's string form. It then frees the semaphore handle if
 * slot 0 still holds one, and finally forwards the value to onError.
 */
namespace lorvinor.messaging.messenger {
	/// <summary>
	/// The catch of executeLockedAsync: logs the error, releases the lock if it was taken, and fails the
	/// returned task.
	/// </summary>
	public class BaseMessenger_executeLockedAsync_366__Fun<TRawPayload, TRawMessage> : global::haxe.lang.Function {
		public BaseMessenger_executeLockedAsync_366__Fun(string logFunction, global::System.IDisposable[] disposable, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis, global::haxe.lang.Function onError) : base(1, 0) {
			this.logFunction = logFunction;
			this.disposable = disposable;
			this._gthis = _gthis;
			this.onError = onError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object arg = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this._gthis.logError(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.logFunction), "] Exception received from executor. "), global::Std.@string(arg)), null, null);
			// Slot 0 is null when the wait failed or when the success step already released the
			// lock. This check keeps a handle from being disposed twice, or from being disposed
			// when it was never acquired.
			if (( this.disposable[0] != null )) {
				this.disposable[0].Dispose();
				this.disposable[0] = null;
				this._gthis.logDebug(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.logFunction), "] Lock released."), null);
			}
			
			// onError runs only after the release, so whoever observes the failure finds the lock
			// already free.
			this.onError.__hx_invoke1_o(0.0, arg);
			return null;
		}
		
		
		public string logFunction;
		
		public global::System.IDisposable[] disposable;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
		public global::haxe.lang.Function onError;
		
	}
}
