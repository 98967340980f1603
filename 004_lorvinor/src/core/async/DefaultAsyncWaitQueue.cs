using System;

namespace core.@async
{
	/// <summary>
	/// Waiters in the order they came: enqueue gives each a task, dequeue and tryCancel take the
	/// first or a given one out and finish its task when the returned disposable is disposed.
	/// </summary>
	public class DefaultAsyncWaitQueue<T> : global::haxe.lang.HxObject, global::core.@async.IAsyncWaitQueue<T>
	{
		public DefaultAsyncWaitQueue(global::haxe.lang.EmptyObject empty)
		{
		}


		public DefaultAsyncWaitQueue() : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::core.@async.DefaultAsyncWaitQueue<object>.__hx_ctor_core_async_DefaultAsyncWaitQueue<T>(this);
		}


		public static void __hx_ctor_core_async_DefaultAsyncWaitQueue<T_c>(global::core.@async.DefaultAsyncWaitQueue<T_c> __hx_this)
		{
			__hx_this._waiters = new global::Array<object>();
		}


		public global::Array<object> _waiters;

		public virtual bool get_isEmpty()
		{
			return ( this._waiters.length == 0 );
		}


		public virtual global::hxasync.Task<T> enqueue()
		{
			global::hxasync.TaskCompletionSource<T> waiter = new global::hxasync.TaskCompletionSource<T>(default(global::hxasync.cancellation.CancellationTokenSource));
			this._waiters.push(waiter);
			return waiter.task;
		}


		public virtual global::System.IDisposable dequeue(global::haxe.lang.Null<T> result)
		{
			global::hxasync.TaskCompletionSource<T> waiter = ((global::hxasync.TaskCompletionSource<T>) (this._waiters.shift().@value) );
			return new global::core.@async.WaiterCompletion<T>(waiter, result, false);
		}


		/// <summary>
		/// A task that is no longer waiting (already finished or never queued) gives a disposable
		/// that does nothing.
		/// </summary>
		public virtual global::System.IDisposable tryCancel(global::hxasync.Task<T> task)
		{
			for (int i = 0; i < this._waiters.length; i++)
			{
				global::hxasync.TaskCompletionSource<T> waiter = ((global::hxasync.TaskCompletionSource<T>) (this._waiters[i]) );
				if (( waiter.task == task ))
				{
					this._waiters.splice(i, 1);
					return new global::core.@async.WaiterCompletion<T>(waiter, default(global::haxe.lang.Null<T>), true);
				}

			}

			return new global::core.@async.WaiterCompletion<T>(null, default(global::haxe.lang.Null<T>), true);
		}

	}


	/// <summary>
	/// Finishes a waiter's task, with the result or as cancelled, when disposed.
	/// </summary>
	public class WaiterCompletion<T> : global::System.IDisposable
	{
		public WaiterCompletion(global::hxasync.TaskCompletionSource<T> waiter, global::haxe.lang.Null<T> result, bool cancel)
		{
			this.waiter = waiter;
			this.result = result;
			this.cancel = cancel;
		}


		public global::hxasync.TaskCompletionSource<T> waiter;

		public global::haxe.lang.Null<T> result;

		public bool cancel;

		public virtual void Dispose()
		{
			if (( this.waiter == null ))
			{
				return;
			}

			if (this.cancel)
			{
				this.waiter.trySetCancelled(default(global::hxasync.TaskCanceledException));
			}
			else
			{
				this.waiter.trySetResult(this.result.@value);
			}

		}

	}
}
