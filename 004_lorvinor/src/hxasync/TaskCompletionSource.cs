/*
 * Owns the completion of one Task. The constructor creates the task, and the try methods move it
 * from pending to succeeded, faulted or cancelled, setting flags and value before running its
 * continuations. The set methods do the same but throw an IllegalTaskStateException, wrapped in a
 * HaxeException, when the task is already complete.
 */
using System;

namespace hxasync {
	public class TaskCompletionSource<TResult> : global::haxe.lang.HxObject {
		
		public TaskCompletionSource(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TaskCompletionSource(global::hxasync.cancellation.CancellationTokenSource cancellationTokenSource) {
			global::hxasync.TaskCompletionSource<object>.__hx_ctor_hxasync_TaskCompletionSource<TResult>(this, cancellationTokenSource);
		}
		
		
		public static void __hx_ctor_hxasync_TaskCompletionSource<TResult_c>(global::hxasync.TaskCompletionSource<TResult_c> __hx_this, global::hxasync.cancellation.CancellationTokenSource cancellationTokenSource) {
			// With a source, the task's default token is the source's token; with null, the task
			// has no default token, which is how every helper in Task creates its sources.
			__hx_this.task = ( (cancellationTokenSource != null) ? (new global::hxasync.Task<TResult_c>(cancellationTokenSource.get_token())) : (new global::hxasync.Task<TResult_c>(default(global::hxasync.cancellation.CancellationToken))) );
		}
		
		
		public global::hxasync.Task<TResult> task;
		
		public virtual bool trySetResult(TResult value) {
			// A second completion of any kind is refused, so the first outcome wins.
			if (this.task._isCompleted) {
				return false;
			}
			
			this.task._isCompleted = true;
			// Flags and value are written before runContinuations, so continuations, and any
			// continueWith call they make, see the finished state.
			this.task._result = new global::haxe.lang.Null<TResult>(value, true);
			this.task.runContinuations();
			return true;
		}
		
		
		public virtual bool trySetError(object value) {
			if (this.task._isCompleted) {
				return false;
			}
			
			this.task._isCompleted = true;
			this.task._isFaulted = true;
			this.task._error = value;
			this.task.runContinuations();
			return true;
		}
		
		
		public virtual bool trySetCancelled(global::hxasync.TaskCanceledException tce) {
			if (this.task._isCompleted) {
				return false;
			}
			
			this.task._isCompleted = true;
			this.task._isCancelled = true;
			// A null argument is replaced by a TaskCanceledException with no message and no token,
			// so a cancelled task's error is not null.
			this.task._error = ( (tce == null) ? (new global::hxasync.TaskCanceledException(default(string), default(global::hxasync.cancellation.CancellationToken))) : (tce) );
			this.task.runContinuations();
			return true;
		}
		
		
		public virtual void setResult(TResult value) {
			// Example: setResult after setError finds the task complete, so trySetResult returns
			// false and the call throws.
			if (( ! this.trySetResult(value) )) {
				throw global::haxe.lang.HaxeException.wrap(new global::hxasync.IllegalTaskStateException("Cannot set the result of a completed task."));
			}
			else {
				return;
			}
		}
		
		
		public virtual void setError(object value) {
			if (( ! this.trySetError(value) )) {
				throw global::haxe.lang.HaxeException.wrap(new global::hxasync.IllegalTaskStateException("Cannot set the error on a completed task."));
			}
			else {
				return;
			}
		}
		
		
		public virtual void setCancelled(global::hxasync.TaskCanceledException tce) {
			if (( ! this.trySetCancelled(tce) )) {
				throw global::haxe.lang.HaxeException.wrap(new global::hxasync.IllegalTaskStateException("Cannot cancel a completed task."));
			}
			else {
				return;
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			if (( hash == 1291239237 )) {
				this.task = ((global::hxasync.Task<TResult>) (value) );
				return value;
			}
			else {
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1183073935:
				{
					return new global::haxe.lang.Closure(this, "setCancelled", hash);
				}
				
				
				case 22951110:
				{
					return new global::haxe.lang.Closure(this, "setError", hash);
				}
				
				
				case 1747705375:
				{
					return new global::haxe.lang.Closure(this, "setResult", hash);
				}
				
				
				case 969238634:
				{
					return new global::haxe.lang.Closure(this, "trySetCancelled", hash);
				}
				
				
				case 354192673:
				{
					return new global::haxe.lang.Closure(this, "trySetError", hash);
				}
				
				
				case 452646244:
				{
					return new global::haxe.lang.Closure(this, "trySetResult", hash);
				}
				
				
				case 1291239237:
				{
					return this.task;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1183073935:
				{
					this.setCancelled(((global::hxasync.TaskCanceledException) (dynargs[0]) ));
					break;
				}
				
				
				case 22951110:
				{
					this.setError(dynargs[0]);
					break;
				}
				
				
				case 1747705375:
				{
					// The untyped argument is cast to the result type before setResult is called.
					this.setResult(global::haxe.lang.Runtime.genericCast<TResult>(dynargs[0]));
					break;
				}
				
				
				case 969238634:
				{
					return this.trySetCancelled(((global::hxasync.TaskCanceledException) (dynargs[0]) ));
				}
				
				
				case 354192673:
				{
					return this.trySetError(dynargs[0]);
				}
				
				
				case 452646244:
				{
					return this.trySetResult(global::haxe.lang.Runtime.genericCast<TResult>(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			// Reached only by the three set cases, which return nothing.
			return default(object);
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("task");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
	
	
}
