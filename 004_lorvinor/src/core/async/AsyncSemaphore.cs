using System;

namespace core.@async
{
	/// <summary>
	/// A semaphore for tasks: waitAsync takes a slot at once while one is free and otherwise queues
	/// the caller; release hands the slot to the first one queued, or frees it.
	/// </summary>
	public class AsyncSemaphore : global::haxe.lang.HxObject
	{
		public AsyncSemaphore(global::haxe.lang.EmptyObject empty)
		{
		}


		public AsyncSemaphore(int initialCount, global::core.@async.IAsyncWaitQueue<object> queue) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::core.@async.AsyncSemaphore.__hx_ctor_core_async_AsyncSemaphore(this, initialCount, queue);
		}


		/// <summary>
		/// Without a queue of its own the semaphore queues its waiters in arrival order.
		/// </summary>
		public static void __hx_ctor_core_async_AsyncSemaphore(global::core.@async.AsyncSemaphore __hx_this, int initialCount, global::core.@async.IAsyncWaitQueue<object> queue)
		{
			__hx_this._count = initialCount;
			__hx_this._queue = ( (( queue != null )) ? (queue) : (new global::core.@async.DefaultAsyncWaitQueue<object>()) );
		}


		public int _count;

		public global::core.@async.IAsyncWaitQueue<object> _queue;

		public virtual int get_currentCount()
		{
			return this._count;
		}


		/// <summary>
		/// A cancelled token takes the caller out of the queue and cancels its task.
		/// </summary>
		public virtual global::hxasync.Task<object> waitAsync(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			if (( this._count != 0 ))
			{
				this._count--;
				return global::hxasync.Task<object>.forResult<object>(new global::haxe.lang.Null<object>(null, true), default(global::hxasync.cancellation.CancellationToken));
			}

			global::hxasync.Task<object> waiter = this._queue.enqueue();
			if (( ( cancellationToken != null ) && cancellationToken.get_canBeCanceled() ))
			{
				cancellationToken.register(new global::core.@async.AsyncSemaphore_waitAsync_56__Fun(this._queue, waiter));
			}

			return waiter;
		}


		/// <summary>
		/// Blocks until the slot is taken; only another thread's release can end a wait for a slot
		/// that is not free.
		/// </summary>
		public virtual void wait(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::hxasync.Task<object> waiter = this.waitAsync(cancellationToken);
			if (( ! (waiter.get_isCompleted()) ))
			{
				global::System.Threading.ManualResetEventSlim done = new global::System.Threading.ManualResetEventSlim();
				waiter.continueWith<object>(new global::core.@async.AsyncSemaphore_wait_73__Fun(done), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
				done.Wait();
			}

			if (waiter.get_isCancelled())
			{
				throw global::haxe.lang.HaxeException.wrap(waiter.get_error());
			}

		}


		public virtual void release()
		{
			if (this._queue.get_isEmpty())
			{
				this._count++;
			}
			else
			{
				this._queue.dequeue(default(global::haxe.lang.Null<object>)).Dispose();
			}

		}

	}
}


namespace core.@async
{
	public class AsyncSemaphore_waitAsync_56__Fun : global::haxe.lang.Function
	{
		public AsyncSemaphore_waitAsync_56__Fun(global::core.@async.IAsyncWaitQueue<object> queue, global::hxasync.Task<object> waiter) : base(0, 0)
		{
			this.queue = queue;
			this.waiter = waiter;
		}


		public override object __hx_invoke0_o()
		{
			this.queue.tryCancel(this.waiter).Dispose();
			return null;
		}


		public global::core.@async.IAsyncWaitQueue<object> queue;

		public global::hxasync.Task<object> waiter;

	}
}


namespace core.@async
{
	public class AsyncSemaphore_wait_73__Fun : global::haxe.lang.Function
	{
		public AsyncSemaphore_wait_73__Fun(global::System.Threading.ManualResetEventSlim done) : base(1, 0)
		{
			this.done = done;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			this.done.Set();
			return null;
		}


		public global::System.Threading.ManualResetEventSlim done;

	}
}
