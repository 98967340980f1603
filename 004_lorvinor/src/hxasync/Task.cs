/*
 * Implements a single-assignment asynchronous result. A Task holds completion flags, a result or
 * error, and a list of pending continuations, and it is completed only through a
 * TaskCompletionSource, which sets the flags and then calls runContinuations. continueWith,
 * continueWithTask, continueWithVoid and onSuccess each return the task of a fresh
 * TaskCompletionSource that receives the continuation's outcome. If the task is already complete
 * they schedule the continuation through an executor at once; otherwise they queue a closure that
 * does so on completion. Static helpers build finished tasks, timers and combinators on the same
 * mechanism, and the Task_*__Fun closures hold their shared state.
 */
using System;

namespace hxasync {
	/// <summary>
	/// A task moves from pending to exactly one of succeeded, faulted or cancelled, and every
	/// change of state goes through TaskCompletionSource, whose try methods refuse a second
	/// completion.
	/// </summary>
	public class Task<TResult> : global::haxe.lang.HxObject, global::hxasync.IAwaitable<TResult> {
		
		/// <summary>
		/// Every closed Task&lt;T&gt; type runs its own static constructor, and each one writes the
		/// same Task&lt;object&gt;.IMMEDIATE_EXECUTOR field, which is the one continueWith and
		/// continueWithTask read when no executor is passed.
		/// </summary>
		static Task() {
			global::hxasync.Task<object>.IMMEDIATE_EXECUTOR = ((global::hxasync.executors.TaskExecutor) (new global::hxasync.executors.ImmediateTaskExecutor()) );
		}
		
		
		/// <summary>
		/// Skips initialisation: fields keep their CLR defaults, so id is 0 and _continuations is
		/// null until they are set by other means such as __hx_setField.
		/// </summary>
		public Task(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Task(global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::hxasync.Task<object>.__hx_ctor_hxasync_Task<TResult>(this, cancellationToken);
		}
		
		
		/// <summary>
		/// Gives the task a fresh id, the pending state, an empty continuation list and the token
		/// that completeImmediately falls back to when a continuation is registered without one.
		/// </summary>
		public static void __hx_ctor_hxasync_Task<TResult_c>(global::hxasync.Task<TResult_c> __hx_this, global::hxasync.cancellation.CancellationToken cancellationToken) {
			__hx_this.id = 0;
			// Pre-increments the shared counter and stores the new value. Example: with
			// idAutoIncrement at 41, the counter becomes 42 and this task's id is 42.
			__hx_this.id = (global::hxasync.AwaitableIdGenerator.idAutoIncrement = (global::hxasync.AwaitableIdGenerator.idAutoIncrement + 1));
			__hx_this._isCompleted = false;
			__hx_this._isFaulted = false;
			__hx_this._isCancelled = false;
			// An empty Null wrapper marks that no result is stored yet; trySetResult replaces it
			// with one marked as holding a value.
			__hx_this._result = default(global::haxe.lang.Null<TResult_c>);
			__hx_this._error = null;
			// Continuations wait here until completion; runContinuations drains the list and then
			// sets it to null.
			__hx_this._continuations = new global::Array<object>();
			__hx_this.defaultCancellationToken = cancellationToken;
		}
		
		
		/// <summary>
		/// Returns an already-completed task carrying value, unless the token check cancels it. The
		/// source is created without a CancellationTokenSource, so the task's default token is null
		/// and only the cancellationToken argument takes part.
		/// </summary>
		public static global::hxasync.Task<TResult1> forResult<TResult1>(global::haxe.lang.Null<TResult1> value, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::hxasync.TaskCompletionSource<TResult1> tcs = new global::hxasync.TaskCompletionSource<TResult1>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			try {
				// tokenVerification receives the source and the token, and setResult is called on
				// what it returns. A TaskCanceledException thrown there leads into the cancelled
				// branch below.
				global::hxasync.cancellation.CancellationExtension.tokenVerification<TResult1>(tcs, cancellationToken).setResult(value.value);
			}
			catch (global::System.Exception ex) {
				// Records the caught exception in the runtime's shared slot, then unwraps a
				// HaxeException to the thrown value so the type test below sees the original
				// object.
				global::haxe.lang.Exceptions.exception = ex;
				object e1 = ex;
				if (( e1 is global::haxe.lang.HaxeException )) {
					e1 = ((global::haxe.lang.HaxeException) (ex) ).obj;
				}
				
				// A cancellation completes the returned task as cancelled instead of propagating
				// out of this method.
				if (( e1 is global::hxasync.TaskCanceledException )) {
					global::hxasync.TaskCanceledException e = ((global::hxasync.TaskCanceledException) (e1) );
					global::hxasync.cancellation.CancellationExtension.setCancelledWithToken<TResult1>(tcs, e);
				}
				else {
					object e2 = e1;
					// Any other failure is not stored on the task; it is handed to
					// AsyncCallStack.rethrowLogged. The continuation closures instead call
					// setError in this case.
					global::hxasync.tools.AsyncCallStack.rethrowLogged(e2);
				}
				
			}
			
			
			return tcs.task;
		}
		
		
		/// <summary>
		/// Same as forResult; both names give identical behaviour.
		/// </summary>
		public static global::hxasync.Task<TResult2> fromResult<TResult2>(global::haxe.lang.Null<TResult2> value, global::hxasync.cancellation.CancellationToken cancellationToken) {
			return global::hxasync.Task<object>.forResult<TResult2>(value, cancellationToken);
		}
		
		
		/// <summary>
		/// Returns a task already faulted with value, which continuations can read through
		/// get_error. value is stored as given, including null.
		/// </summary>
		public static global::hxasync.Task<TResult3> forError<TResult3>(object value) {
			global::hxasync.TaskCompletionSource<TResult3> tcs = new global::hxasync.TaskCompletionSource<TResult3>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			( (global::hxasync.TaskCompletionSource<TResult3>) (tcs) ).setError(value);
			return tcs.task;
		}
		
		
		/// <summary>
		/// Passing no exception makes trySetCancelled create a TaskCanceledException with no
		/// message and no token, so the returned task's error is not null.
		/// </summary>
		public static global::hxasync.Task<TResult4> cancelled<TResult4>() {
			global::hxasync.TaskCompletionSource<TResult4> tcs = new global::hxasync.TaskCompletionSource<TResult4>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			( (global::hxasync.TaskCompletionSource<TResult4>) (tcs) ).setCancelled(((global::hxasync.TaskCanceledException) (default(global::hxasync.TaskCanceledException)) ));
			return tcs.task;
		}
		
		
		/// <summary>
		/// Completes after delay through a TimerTaskExecutor, or completes as cancelled when the
		/// token fires first. Both callbacks check whether the task is already complete, so
		/// whichever runs second does nothing instead of throwing from a second set.
		/// </summary>
		public static global::hxasync.Task<global::Unit> delay(int delay, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::hxasync.executors.TimerTaskExecutor @delayedExecutor = new global::hxasync.executors.TimerTaskExecutor(delay);
			global::hxasync.TaskCompletionSource<global::Unit> tcs = new global::hxasync.TaskCompletionSource<global::Unit>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			global::haxe.lang.Function onCancelTimer = new global::hxasync.Task_delay_290__Fun(tcs);
			// The cancel callback is registered only with a non-null token; with no token the task
			// can finish only through the timer.
			if (( cancellationToken != default(global::hxasync.cancellation.CancellationToken) )) {
				cancellationToken.register(onCancelTimer);
			}
			
			global::haxe.lang.Function onExecuteTimer = new global::hxasync.Task_delay_297__Fun(tcs, cancellationToken);
			// The timer callback is handed over through sendToExecuteIfNotCancelled with the same
			// token. Inside the callback, tokenVerification can still turn the completion into a
			// cancellation.
			global::hxasync.cancellation.CancellationExtension.sendToExecuteIfNotCancelled(delayedExecutor, onExecuteTimer, cancellationToken);
			return tcs.task;
		}
		
		
		/// <summary>
		/// Produces a task whose result is the first input task to finish, whatever that task's
		/// outcome. The outer task succeeds even if the winner faulted or was cancelled, so callers
		/// must inspect the inner task it returns.
		/// </summary>
		public static global::hxasync.Task<global::hxasync.Task<TResult5>> whenAny<TResult5>(global::Array<object> tasks, global::hxasync.cancellation.CancellationToken cancellationToken, global::hxasync.executors.TaskExecutor executor) {
			// With no inputs there is nothing to wait on, so the result wraps an already-completed
			// task holding the default value rather than never completing.
			if (( tasks.length == 0 )) {
				return global::hxasync.Task<object>.forResult<global::hxasync.Task<TResult5>>(new global::haxe.lang.Null<global::hxasync.Task<TResult5>>(global::hxasync.Task<object>.forResult<TResult5>(default(global::haxe.lang.Null<TResult5>), ((global::hxasync.cancellation.CancellationToken) (default(global::hxasync.cancellation.CancellationToken)) )), true), cancellationToken);
			}
			
			global::hxasync.TaskCompletionSource<global::hxasync.Task<TResult5>> firstCompleted = new global::hxasync.TaskCompletionSource<global::hxasync.Task<TResult5>>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			// Each closure object receives its arguments as fields, so a plain bool would be
			// copied into every one; a one-element array gives them all one shared flag.
			bool[] isAnyTaskComplete = new bool[]{false};
			int _g = 0;
			while (( _g < tasks.length )) {
				global::hxasync.Task<TResult5> task = ((global::hxasync.Task<TResult5>) (tasks[_g]) );
				++ _g;
				// Each input gets a continuation on the given executor and token. The first to run
				// sets the flag and the result; later ones see the flag and return, so setResult
				// is called only once.
				task.continueWith<object>(new global::hxasync.Task_whenAny_330__Fun<TResult5>(isAnyTaskComplete, firstCompleted), cancellationToken, executor);
			}
			
			// Example: with inputs A and B where B faults first, B's continuation runs first and
			// the returned task succeeds with B as its result. A's later completion is ignored.
			return firstCompleted.task;
		}
		
		
		/// <summary>
		/// Completes once every input has finished. It faults with the first recorded error if any
		/// input faulted, otherwise it is cancelled if any input was cancelled, otherwise it
		/// succeeds with no value.
		/// </summary>
		public static global::hxasync.Task<global::Unit> whenAll<T>(global::Array<object> tasks, global::hxasync.cancellation.CancellationToken cancellationToken, global::hxasync.executors.TaskExecutor executor) {
			if (( tasks.length == 0 )) {
				// An empty list completes at once. The Null wrapper is built without a value, so
				// setResult receives its empty value.
				return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(null, false), cancellationToken);
			}
			
			global::hxasync.TaskCompletionSource<global::Unit> allFinished = new global::hxasync.TaskCompletionSource<global::Unit>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			global::Array<object> causes = new global::Array<object>();
			// Counts down from the number of inputs and is shared by all closures through a
			// one-element array, as isAnyCancelled is.
			int[] count = new int[]{tasks.length};
			bool[] isAnyCancelled = new bool[]{false};
			int _g = 0;
			while (( _g < tasks.length )) {
				global::hxasync.Task<T> task = ((global::hxasync.Task<T>) (tasks[_g]) );
				++ _g;
				global::hxasync.AsyncContext<object, object>.muteContext<T>(task);
				// Every continuation decrements the counter once, so whichever input finishes last
				// decides the outcome. Example: with three inputs where one faults and one is
				// cancelled, count goes 3, 2, 1, 0 and causes holds one error, so the result
				// faults with that error even though a cancellation was seen.
				task.continueWith<object>(new global::hxasync.Task_whenAll_355__Fun<T>(isAnyCancelled, count, causes, cancellationToken, allFinished), cancellationToken, executor);
			}
			
			return allFinished.task;
		}
		
		
		/// <summary>
		/// Runs whenAll and, only if it succeeded, collects each input's result in input order, not
		/// completion order. A fault or cancellation of whenAll passes through onSuccess. The
		/// success step gets a null token and executor, so it runs on the immediate executor
		/// whatever executor is passed here.
		/// </summary>
		public static global::hxasync.Task<global::Array<object>> whenAllResult<TResult6>(global::Array<object> tasks, global::hxasync.cancellation.CancellationToken cancellationToken, global::hxasync.executors.TaskExecutor executor) {
			return global::hxasync.Task<object>.whenAll<TResult6>(tasks, cancellationToken, executor).onSuccess<global::Array<object>>(new global::hxasync.Task_whenAllResult_384__Fun<TResult6>(tasks), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
		/// <summary>
		/// Runs continuation with the finished task on executor and stores its return value in tcs.
		/// The scheduling token is the caller's token, or the task's defaultCancellationToken when
		/// none was given, while the closure keeps the caller's token, possibly null, for
		/// tokenVerification.
		/// </summary>
		public static void completeImmediately<TContinuationResult, TResult7>(global::hxasync.TaskCompletionSource<TContinuationResult> tcs, global::haxe.lang.Function continuation, global::hxasync.Task<TResult7> task, global::hxasync.executors.TaskExecutor executor, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::hxasync.cancellation.CancellationExtension.sendToExecuteIfNotCancelled(executor, new global::hxasync.Task_completeImmediately_402__Fun<TResult7, TContinuationResult>(tcs, task, continuation, cancellationToken), ( (cancellationToken != default(global::hxasync.cancellation.CancellationToken)) ? (cancellationToken) : (task.defaultCancellationToken) ));
		}
		
		
		/// <summary>
		/// Like completeImmediately but for continuations that produce a task. Only the caller's
		/// token is used for scheduling here, with no fallback to the task's
		/// defaultCancellationToken.
		/// </summary>
		public static void completeAfterTask<TContinuationResult, TResult8>(global::hxasync.TaskCompletionSource<TContinuationResult> tcs, global::haxe.lang.Function continuation, global::hxasync.Task<TResult8> task, global::hxasync.executors.TaskExecutor executor, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::hxasync.cancellation.CancellationExtension.sendToExecuteIfNotCancelled(executor, new global::hxasync.Task_completeAfterTask_424__Fun<TResult8, TContinuationResult>(tcs, task, continuation, cancellationToken), cancellationToken);
		}
		
		
		/// <summary>
		/// The wrapper calls continuation and discards its return value, so the resulting task
		/// succeeds with a default Unit unless continuation throws or the token cancels it.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> continueWithVoid(global::haxe.lang.Function continuation, global::hxasync.cancellation.CancellationToken cancellationToken, global::hxasync.executors.TaskExecutor executor) {
			global::haxe.lang.Function wrappedContinuation = new global::hxasync.Task_continueWithVoid_83__Fun<TResult>(continuation);
			return this.continueWith<global::Unit>(wrappedContinuation, cancellationToken, executor);
		}
		
		
		/// <summary>
		/// Registers continuation to receive this task once it completes, whatever the outcome, and
		/// returns a task for the continuation's return value. A null executor means the immediate
		/// executor.
		/// </summary>
		public virtual global::hxasync.Task<TContinuationResult> continueWith<TContinuationResult>(global::haxe.lang.Function continuation, global::hxasync.cancellation.CancellationToken cancellationToken, global::hxasync.executors.TaskExecutor executor) {
			if (( executor == null )) {
				executor = global::hxasync.Task<object>.IMMEDIATE_EXECUTOR;
			}
			
			global::hxasync.TaskCompletionSource<TContinuationResult> tcs = new global::hxasync.TaskCompletionSource<TContinuationResult>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			// Already completed, so the continuation is scheduled now. _isCompleted is set before
			// runContinuations runs, so a registration made while the list is being drained also
			// takes this branch and leaves that list alone.
			if (this._isCompleted) {
				global::hxasync.Task<object>.completeImmediately<TContinuationResult, TResult>(tcs, continuation, this, executor, cancellationToken);
			}
			else {
				// Pending, so a closure is queued that runs completeImmediately with this task
				// when runContinuations reaches it, in registration order.
				this._continuations.push(new global::hxasync.Task_continueWith_104__Fun<TContinuationResult, TResult>(tcs, executor, continuation, cancellationToken));
			}
			
			return tcs.task;
		}
		
		
		/// <summary>
		/// Like continueWith, but the continuation returns a task and completion goes through
		/// completeAfterTask. The returned task also shares this task's AsyncContext through
		/// shareContext before anything is scheduled.
		/// </summary>
		public virtual global::hxasync.Task<TContinuationResult> continueWithTask<TContinuationResult>(global::haxe.lang.Function continuation, global::hxasync.cancellation.CancellationToken cancellationToken, global::hxasync.executors.TaskExecutor executor) {
			if (( executor == null )) {
				executor = global::hxasync.Task<object>.IMMEDIATE_EXECUTOR;
			}
			
			global::hxasync.TaskCompletionSource<TContinuationResult> tcs = new global::hxasync.TaskCompletionSource<TContinuationResult>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			global::hxasync.AsyncContext<object, object>.shareContext<TResult, TContinuationResult>(this, tcs.task);
			if (this._isCompleted) {
				global::hxasync.Task<object>.completeAfterTask<TContinuationResult, TResult>(tcs, continuation, this, executor, cancellationToken);
			}
			else {
				this._continuations.push(new global::hxasync.Task_continueWithTask_129__Fun<TContinuationResult, TResult>(tcs, executor, continuation, cancellationToken));
			}
			
			return tcs.task;
		}
		
		
		/// <summary>
		/// Skips continuation when this task faulted or was cancelled, returning a faulted task
		/// with the same error or a fresh cancelled task; otherwise it chains continueWith with no
		/// token and no executor. The token and executor given here apply to the wrapper scheduled
		/// through continueWithTask, not to the inner continueWith.
		/// </summary>
		public virtual global::hxasync.Task<TContinuationResult> onSuccess<TContinuationResult>(global::haxe.lang.Function continuation, global::hxasync.cancellation.CancellationToken cancellationToken, global::hxasync.executors.TaskExecutor executor) {
			global::haxe.lang.Function wrappedContinuation = new global::hxasync.Task_onSuccess_143__Fun<TContinuationResult, TResult>(continuation);
			return this.continueWithTask<TContinuationResult>(wrappedContinuation, cancellationToken, executor);
		}
		
		
		/// <summary>
		/// Returns the task itself, so a task is its own awaiter.
		/// </summary>
		public virtual global::hxasync.Task<TResult> getAwaiter() {
			return ((global::hxasync.Task<TResult>) (this) );
		}
		
		
		/// <summary>
		/// Invokes each queued continuation with this task, in the order they were added, then
		/// drops the list. TaskCompletionSource calls this once, right after setting the final
		/// state, so every continuation already sees the result or error.
		/// </summary>
		public virtual void runContinuations() {
			{
				int _g = 0;
				global::Array<object> _g1 = this._continuations;
				while (( _g < _g1.length )) {
					global::haxe.lang.Function continuation = ((global::haxe.lang.Function) (_g1[_g]) );
					++ _g;
					continuation.__hx_invoke1_o(0.0, this);
				}
				
			}
			// From here on _continuations is null; continueWith and continueWithTask do not reach
			// it because _isCompleted is already true.
			this._continuations = default(global::Array<object>);
		}
		
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual bool get_isCompleted() {
			return this._isCompleted;
		}
		
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual bool get_isCancelled() {
			return this._isCancelled;
		}
		
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual bool get_isFaulted() {
			return this._isFaulted;
		}
		
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual bool get_isSuccessed() {
			// True only for a completed task that neither faulted nor was cancelled; a pending
			// task reports false.
			return ( ( this._isCompleted && ! (this._isFaulted) ) && ! (this._isCancelled) );
		}
		
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::haxe.lang.Null<TResult> get_result() {
			return this._result;
		}
		
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object get_error() {
			return this._error;
		}
		
		
		/// <summary>
		/// Typed write for float values, dispatching on the field-name hash. The cases store id,
		/// truncating the double to int, and _error, boxing the double; unknown hashes go to the
		/// base object.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 23515:
				{
					this.id = ((int) (value) );
					return value;
				}
				
				
				case 1863389961:
				{
					this._error = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic write by field-name hash for the backing fields and id, converting with runtime
		/// helpers such as toBool for the flags and ofDynamic for the result wrapper. Setting a
		/// flag this way does not call runContinuations, unlike completion through
		/// TaskCompletionSource.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1697881653:
				{
					this.defaultCancellationToken = ((global::hxasync.cancellation.CancellationToken) (value) );
					return value;
				}
				
				
				case 770250013:
				{
					this._continuations = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1863389961:
				{
					this._error = value;
					return value;
				}
				
				
				case 1996192380:
				{
					this._result = global::haxe.lang.Null<object>.ofDynamic<TResult>(value);
					return value;
				}
				
				
				case 1723788104:
				{
					this._isCancelled = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1600754104:
				{
					this._isFaulted = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 331548226:
				{
					this._isCompleted = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 23515:
				{
					this.id = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic read by name hash. Method names yield a Closure bound to this task, field names
		/// return the stored value, and the remaining cases call the matching get_ method. The
		/// result is unwrapped from its Null wrapper through toDynamic.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 919808031:
				{
					return new global::haxe.lang.Closure(this, "get_error", hash);
				}
				
				
				case 2030819494:
				{
					return new global::haxe.lang.Closure(this, "get_result", hash);
				}
				
				
				case 601367343:
				{
					return new global::haxe.lang.Closure(this, "get_isSuccessed", hash);
				}
				
				
				case 1160440270:
				{
					return new global::haxe.lang.Closure(this, "get_isFaulted", hash);
				}
				
				
				case 1100412126:
				{
					return new global::haxe.lang.Closure(this, "get_isCancelled", hash);
				}
				
				
				case 1855655896:
				{
					return new global::haxe.lang.Closure(this, "get_isCompleted", hash);
				}
				
				
				case 678664849:
				{
					return new global::haxe.lang.Closure(this, "runContinuations", hash);
				}
				
				
				case 1159298893:
				{
					return new global::haxe.lang.Closure(this, "getAwaiter", hash);
				}
				
				
				case 267968100:
				{
					return new global::haxe.lang.Closure(this, "onSuccess", hash);
				}
				
				
				case 1310636018:
				{
					return new global::haxe.lang.Closure(this, "continueWithTask", hash);
				}
				
				
				case 2144354829:
				{
					return new global::haxe.lang.Closure(this, "continueWith", hash);
				}
				
				
				case 1333509121:
				{
					return new global::haxe.lang.Closure(this, "continueWithVoid", hash);
				}
				
				
				case 1697881653:
				{
					return this.defaultCancellationToken;
				}
				
				
				case 770250013:
				{
					return this._continuations;
				}
				
				
				case 1863389961:
				{
					return this._error;
				}
				
				
				case 1996192380:
				{
					return this._result.toDynamic();
				}
				
				
				case 1723788104:
				{
					return this._isCancelled;
				}
				
				
				case 1600754104:
				{
					return this._isFaulted;
				}
				
				
				case 331548226:
				{
					return this._isCompleted;
				}
				
				
				case 1932118984:
				{
					return this.get_error();
				}
				
				
				case 142895325:
				{
					return this.get_result().toDynamic();
				}
				
				
				case 1660316568:
				{
					return this.get_isSuccessed();
				}
				
				
				case 63378935:
				{
					return this.get_isFaulted();
				}
				
				
				case 11877703:
				{
					return this.get_isCancelled();
				}
				
				
				case 767121473:
				{
					return this.get_isCompleted();
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1863389961:
				{
					return global::haxe.lang.Runtime.toDouble(this._error);
				}
				
				
				case 1932118984:
				{
					return global::haxe.lang.Runtime.toDouble(this.get_error());
				}
				
				
				case 23515:
				{
					return ((double) (this.id) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Invokes a method by name hash. The continuation methods are called with object as the
		/// result type and take the function, token and executor from dynargs positions 0 to 2.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 919808031:
				{
					return this.get_error();
				}
				
				
				case 2030819494:
				{
					return this.get_result().toDynamic();
				}
				
				
				case 601367343:
				{
					return this.get_isSuccessed();
				}
				
				
				case 1160440270:
				{
					return this.get_isFaulted();
				}
				
				
				case 1100412126:
				{
					return this.get_isCancelled();
				}
				
				
				case 1855655896:
				{
					return this.get_isCompleted();
				}
				
				
				case 678664849:
				{
					this.runContinuations();
					// runContinuations returns nothing, so this case breaks and the call yields
					// null.
					break;
				}
				
				
				case 1159298893:
				{
					return this.getAwaiter();
				}
				
				
				case 267968100:
				{
					return this.onSuccess<object>(((global::haxe.lang.Function) (dynargs[0]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ), ((global::hxasync.executors.TaskExecutor) (dynargs[2]) ));
				}
				
				
				case 1310636018:
				{
					return this.continueWithTask<object>(((global::haxe.lang.Function) (dynargs[0]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ), ((global::hxasync.executors.TaskExecutor) (dynargs[2]) ));
				}
				
				
				case 2144354829:
				{
					return this.continueWith<object>(((global::haxe.lang.Function) (dynargs[0]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ), ((global::hxasync.executors.TaskExecutor) (dynargs[2]) ));
				}
				
				
				case 1333509121:
				{
					return this.continueWithVoid(((global::haxe.lang.Function) (dynargs[0]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ), ((global::hxasync.executors.TaskExecutor) (dynargs[2]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's field and property names first, then appends the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("defaultCancellationToken");
			baseArr.push("_continuations");
			baseArr.push("_error");
			baseArr.push("_result");
			baseArr.push("_isCancelled");
			baseArr.push("_isFaulted");
			baseArr.push("_isCompleted");
			baseArr.push("error");
			baseArr.push("result");
			baseArr.push("isSuccessed");
			baseArr.push("isFaulted");
			baseArr.push("isCancelled");
			baseArr.push("isCompleted");
			baseArr.push("id");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Only the Task&lt;object&gt; copy of this static is assigned and read in this code.
		/// </summary>
		public static global::hxasync.executors.TaskExecutor IMMEDIATE_EXECUTOR;
		
		/// <summary>
		/// Set from the shared counter when the task is constructed; the completion logic here does
		/// not use it.
		/// </summary>
		public int id;
		
		/// <summary>
		/// Set by TaskCompletionSource before continuations run; once it is true, every try method
		/// there returns false.
		/// </summary>
		public bool _isCompleted;
		
		public bool _isFaulted;
		
		public bool _isCancelled;
		
		/// <summary>
		/// Holds a value only after trySetResult; faulted and cancelled tasks keep the empty
		/// wrapper.
		/// </summary>
		public global::haxe.lang.Null<TResult> _result;
		
		/// <summary>
		/// Holds the fault value of a faulted task or the TaskCanceledException of a cancelled one;
		/// it stays null on success.
		/// </summary>
		public object _error;
		
		/// <summary>
		/// Null once runContinuations has run.
		/// </summary>
		public global::Array<object> _continuations;
		
		/// <summary>
		/// Fallback scheduling token for completeImmediately. It comes from the
		/// CancellationTokenSource given to TaskCompletionSource, or is null.
		/// </summary>
		public global::hxasync.cancellation.CancellationToken defaultCancellationToken;
		
	}
	
	
}


namespace hxasync {
	/// <summary>
	/// Adapts a continuation that returns nothing: the continuation is called with the task and the
	/// wrapper returns null, which becomes the default Unit result.
	/// </summary>
	public class Task_continueWithVoid_83__Fun<TResult> : global::haxe.lang.Function {
		public Task_continueWithVoid_83__Fun(global::haxe.lang.Function continuation) : base(1, 0) {
			this.continuation = continuation;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Takes the task from the dynamic argument unless it is the runtime's undefined
			// marker, in which case the float argument is cast instead.
			global::hxasync.Task<TResult> task = ( (((object) (__fn_dyn1) ) == global::haxe.lang.Runtime.undefined) ? (((global::hxasync.Task<TResult>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<TResult>) (__fn_dyn1) )) );
			this.continuation.__hx_invoke1_o(0.0, task);
			return null;
		}
		
		
		public global::haxe.lang.Function continuation;
		
	}
	
	
}


namespace hxasync {
	/// <summary>
	/// Closure queued by continueWith on a pending task. It captures the target source, executor,
	/// continuation and token so completeImmediately later runs as if the task had already finished
	/// at registration.
	/// </summary>
	public class Task_continueWith_104__Fun<TContinuationResult, TResult> : global::haxe.lang.Function {
		public Task_continueWith_104__Fun(global::hxasync.TaskCompletionSource<TContinuationResult> tcs, global::hxasync.executors.TaskExecutor executor, global::haxe.lang.Function continuation, global::hxasync.cancellation.CancellationToken cancellationToken) : base(1, 0) {
			this.tcs = tcs;
			this.executor = executor;
			this.continuation = continuation;
			this.cancellationToken = cancellationToken;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<TResult> task = ( (((object) (__fn_dyn1) ) == global::haxe.lang.Runtime.undefined) ? (((global::hxasync.Task<TResult>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<TResult>) (__fn_dyn1) )) );
			global::hxasync.Task<object>.completeImmediately<TContinuationResult, TResult>(this.tcs, this.continuation, task, this.executor, this.cancellationToken);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<TContinuationResult> tcs;
		
		public global::hxasync.executors.TaskExecutor executor;
		
		public global::haxe.lang.Function continuation;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
	}
	
	
}


namespace hxasync {
	/// <summary>
	/// Queued counterpart for continueWithTask, deferring completeAfterTask with the same captured
	/// values.
	/// </summary>
	public class Task_continueWithTask_129__Fun<TContinuationResult, TResult> : global::haxe.lang.Function {
		public Task_continueWithTask_129__Fun(global::hxasync.TaskCompletionSource<TContinuationResult> tcs, global::hxasync.executors.TaskExecutor executor, global::haxe.lang.Function continuation, global::hxasync.cancellation.CancellationToken cancellationToken) : base(1, 0) {
			this.tcs = tcs;
			this.executor = executor;
			this.continuation = continuation;
			this.cancellationToken = cancellationToken;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<TResult> task = ( (((object) (__fn_dyn1) ) == global::haxe.lang.Runtime.undefined) ? (((global::hxasync.Task<TResult>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<TResult>) (__fn_dyn1) )) );
			global::hxasync.Task<object>.completeAfterTask<TContinuationResult, TResult>(this.tcs, this.continuation, task, this.executor, this.cancellationToken);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<TContinuationResult> tcs;
		
		public global::hxasync.executors.TaskExecutor executor;
		
		public global::haxe.lang.Function continuation;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
	}
	
	
}


namespace hxasync {
	/// <summary>
	/// Wrapper built by onSuccess. It returns a task, which continueWithTask then handles through
	/// completeAfterTask.
	/// </summary>
	public class Task_onSuccess_143__Fun<TContinuationResult, TResult> : global::haxe.lang.Function {
		public Task_onSuccess_143__Fun(global::haxe.lang.Function continuation) : base(1, 0) {
			this.continuation = continuation;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<TResult> task = ( (((object) (__fn_dyn1) ) == global::haxe.lang.Runtime.undefined) ? (((global::hxasync.Task<TResult>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<TResult>) (__fn_dyn1) )) );
			if (task.get_isFaulted()) {
				return global::hxasync.Task<object>.forError<TContinuationResult>(task.get_error());
			}
			else if (task.get_isCancelled()) {
				// The original cancellation exception is not carried over; cancelled creates a new
				// one with no token.
				return global::hxasync.Task<object>.cancelled<TContinuationResult>();
			}
			else {
				// On success the continuation runs through continueWith with no token and the
				// immediate executor, and its return value becomes the inner task's result.
				return task.continueWith<TContinuationResult>(this.continuation, default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			
		}
		
		
		public global::haxe.lang.Function continuation;
		
	}
	
	
}


namespace hxasync {
	/// <summary>
	/// Cancellation callback for delay. The completion check stops a cancel that arrives after the
	/// timer fired from throwing.
	/// </summary>
	public class Task_delay_290__Fun : global::haxe.lang.Function {
		public Task_delay_290__Fun(global::hxasync.TaskCompletionSource<global::Unit> tcs) : base(0, 0) {
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke0_o() {
			if (( ! (this.tcs.task.get_isCompleted()) )) {
				this.tcs.setCancelled(((global::hxasync.TaskCanceledException) (default(global::hxasync.TaskCanceledException)) ));
			}
			
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
	}
	
	
}


namespace hxasync {
	/// <summary>
	/// Timer callback for delay. It returns early if cancellation already completed the task.
	/// </summary>
	public class Task_delay_297__Fun : global::haxe.lang.Function {
		public Task_delay_297__Fun(global::hxasync.TaskCompletionSource<global::Unit> tcs, global::hxasync.cancellation.CancellationToken cancellationToken) : base(0, 0) {
			this.tcs = tcs;
			this.cancellationToken = cancellationToken;
		}
		
		
		public override object __hx_invoke0_o() {
			if (this.tcs.task.get_isCompleted()) {
				return default(object);
			}
			
			try {
				// Uses trySetResult rather than setResult, so a completion that slipped in between
				// does not throw.
				global::hxasync.cancellation.CancellationExtension.tokenVerification<global::Unit>(this.tcs, this.cancellationToken).trySetResult(default(global::Unit));
			}
			catch (global::System.Exception ex) {
				global::haxe.lang.Exceptions.exception = ex;
				object e1 = ex;
				if (( e1 is global::haxe.lang.HaxeException )) {
					e1 = ((global::haxe.lang.HaxeException) (ex) ).obj;
				}
				
				// A cancellation from tokenVerification completes the task as cancelled; any other
				// exception faults it.
				if (( e1 is global::hxasync.TaskCanceledException )) {
					global::hxasync.TaskCanceledException e = ((global::hxasync.TaskCanceledException) (e1) );
					global::hxasync.cancellation.CancellationExtension.setCancelledWithToken<global::Unit>(this.tcs, e);
				}
				else {
					object e2 = e1;
					this.tcs.setError(e2);
				}
				
			}
			
			
			return default(object);
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
	}
	
	
}


namespace hxasync {
	/// <summary>
	/// whenAny's per-input continuation. Every input's copy shares the same flag array and the same
	/// outer source.
	/// </summary>
	public class Task_whenAny_330__Fun<TResult5> : global::haxe.lang.Function {
		public Task_whenAny_330__Fun(bool[] isAnyTaskComplete, global::hxasync.TaskCompletionSource<global::hxasync.Task<TResult5>> firstCompleted) : base(1, 0) {
			this.isAnyTaskComplete = isAnyTaskComplete;
			this.firstCompleted = firstCompleted;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<TResult5> task = ( (((object) (__fn_dyn1) ) == global::haxe.lang.Runtime.undefined) ? (((global::hxasync.Task<TResult5>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<TResult5>) (__fn_dyn1) )) );
			if ( ! (this.isAnyTaskComplete[0]) ) {
				this.isAnyTaskComplete[0] = true;
				this.firstCompleted.setResult(task);
			}
			
			return null;
		}
		
		
		public bool[] isAnyTaskComplete;
		
		public global::hxasync.TaskCompletionSource<global::hxasync.Task<TResult5>> firstCompleted;
		
	}
	
	
}


namespace hxasync {
	/// <summary>
	/// whenAll's per-input continuation. All copies share the flag, counter, error list and outer
	/// source, so the state reflects every input seen so far.
	/// </summary>
	public class Task_whenAll_355__Fun<T> : global::haxe.lang.Function {
		public Task_whenAll_355__Fun(bool[] isAnyCancelled, int[] count, global::Array<object> causes, global::hxasync.cancellation.CancellationToken cancellationToken, global::hxasync.TaskCompletionSource<global::Unit> allFinished) : base(1, 0) {
			this.isAnyCancelled = isAnyCancelled;
			this.count = count;
			this.causes = causes;
			this.cancellationToken = cancellationToken;
			this.allFinished = allFinished;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<T> task = ( (((object) (__fn_dyn1) ) == global::haxe.lang.Runtime.undefined) ? (((global::hxasync.Task<T>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<T>) (__fn_dyn1) )) );
			// Faults are recorded in completion order, so causes[0] is the error of the first
			// input to fault.
			if (task.get_isFaulted()) {
				object error = task.get_error();
				this.causes.push(error);
			}
			
			if (task.get_isCancelled()) {
				this.isAnyCancelled[0] = true;
			}
			
			int[] count = this.count;
			count[0] = (count[0] - 1);
			// Only the call that brings the counter to zero completes allFinished, so it is set
			// exactly once.
			if (( this.count[0] == 0 )) {
				if (( this.causes.length != 0 )) {
					this.allFinished.setError(((object) (this.causes[0]) ));
				}
				else if (this.isAnyCancelled[0]) {
					// The exception carries whenAll's token, not the token of the input that was
					// cancelled.
					this.allFinished.setCancelled(new global::hxasync.TaskCanceledException(default(string), this.cancellationToken));
				}
				else {
					this.allFinished.setResult(default(global::Unit));
				}
				
			}
			
			return null;
		}
		
		
		public bool[] isAnyCancelled;
		
		public int[] count;
		
		public global::Array<object> causes;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::hxasync.TaskCompletionSource<global::Unit> allFinished;
		
	}
	
	
}


namespace hxasync {
	/// <summary>
	/// Success step of whenAllResult. It ignores the whenAll task passed in and reads each input
	/// directly.
	/// </summary>
	public class Task_whenAllResult_384__Fun<TResult6> : global::haxe.lang.Function {
		public Task_whenAllResult_384__Fun(global::Array<object> tasks) : base(1, 0) {
			this.tasks = tasks;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<global::Unit> _g = ( (((object) (__fn_dyn1) ) == global::haxe.lang.Runtime.undefined) ? (((global::hxasync.Task<global::Unit>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<global::Unit>) (__fn_dyn1) )) );
			global::Array<object> results = new global::Array<object>();
			int _g1 = 0;
			global::Array<object> _g2 = this.tasks;
			while (( _g1 < _g2.length )) {
				global::hxasync.Task<TResult6> task = ((global::hxasync.Task<TResult6>) (_g2[_g1]) );
				++ _g1;
				// All inputs have succeeded by this point, so every wrapper holds a value;
				// toDynamic unwraps it into the untyped array.
				results.push(task.get_result().toDynamic());
			}
			
			return results;
		}
		
		
		public global::Array<object> tasks;
		
	}
	
	
}


namespace hxasync {
	/// <summary>
	/// Work item that completeImmediately sends to the executor. It runs the continuation and moves
	/// its outcome into tcs.
	/// </summary>
	public class Task_completeImmediately_402__Fun<TResult7, TContinuationResult> : global::haxe.lang.Function {
		public Task_completeImmediately_402__Fun(global::hxasync.TaskCompletionSource<TContinuationResult> tcs, global::hxasync.Task<TResult7> task, global::haxe.lang.Function continuation, global::hxasync.cancellation.CancellationToken cancellationToken) : base(0, 0) {
			this.tcs = tcs;
			this.task = task;
			this.continuation = continuation;
			this.cancellationToken = cancellationToken;
		}
		
		
		public override object __hx_invoke0_o() {
			try {
				// The continuation's return value is cast to the continuation result type and set
				// through what tokenVerification returns. An exception from the continuation
				// itself reaches the catch below just like a cancellation from the token check.
				global::hxasync.cancellation.CancellationExtension.tokenVerification<TContinuationResult>(this.tcs, this.cancellationToken).setResult(global::haxe.lang.Runtime.genericCast<TContinuationResult>(this.continuation.__hx_invoke1_o(0.0, this.task)));
			}
			catch (global::System.Exception ex) {
				global::haxe.lang.Exceptions.exception = ex;
				object e1 = ex;
				if (( e1 is global::haxe.lang.HaxeException )) {
					e1 = ((global::haxe.lang.HaxeException) (ex) ).obj;
				}
				
				if (( e1 is global::hxasync.TaskCanceledException )) {
					global::hxasync.TaskCanceledException e = ((global::hxasync.TaskCanceledException) (e1) );
					global::hxasync.cancellation.CancellationExtension.setCancelledWithToken<TContinuationResult>(this.tcs, e);
				}
				else {
					object e2 = e1;
					// Unlike forResult, an error other than cancellation is stored as the fault of
					// tcs rather than rethrown, so failures in continuations surface through the
					// returned task.
					this.tcs.setError(e2);
				}
				
			}
			
			
			return default(object);
		}
		
		
		public global::hxasync.TaskCompletionSource<TContinuationResult> tcs;
		
		public global::hxasync.Task<TResult7> task;
		
		public global::haxe.lang.Function continuation;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
	}
	
	
}


namespace hxasync {
	/// <summary>
	/// Copies the outcome of a finished inner task into tcs: its error as a fault, its error cast
	/// to TaskCanceledException as a cancellation, or its result value.
	/// </summary>
	public class Task_completeAfterTask_452__Fun<TContinuationResult> : global::haxe.lang.Function {
		public Task_completeAfterTask_452__Fun(global::hxasync.TaskCompletionSource<TContinuationResult> tcs) : base(1, 0) {
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<TContinuationResult> resultTask = ( (((object) (__fn_dyn1) ) == global::haxe.lang.Runtime.undefined) ? (((global::hxasync.Task<TContinuationResult>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<TContinuationResult>) (__fn_dyn1) )) );
			if (resultTask.get_isFaulted()) {
				object error = resultTask.get_error();
				this.tcs.setError(error);
			}
			else if (resultTask.get_isCancelled()) {
				object error = resultTask.get_error();
				// Relies on a cancelled task's _error holding a TaskCanceledException, which
				// trySetCancelled ensures when completing through TaskCompletionSource.
				this.tcs.setCancelled(((global::hxasync.TaskCanceledException) (error) ));
			}
			else {
				global::haxe.lang.Null<TContinuationResult> result = resultTask.get_result();
				this.tcs.setResult(result.value);
			}
			
			return default(object);
		}
		
		
		public global::hxasync.TaskCompletionSource<TContinuationResult> tcs;
		
	}
	
	
}
