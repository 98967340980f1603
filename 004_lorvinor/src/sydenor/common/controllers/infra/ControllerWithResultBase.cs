using System;
using haxe.lang;
using hxasync;
using hxasync.cancellation;

namespace sydenor.common.controllers.infra
{
	/// <summary>
	/// A controller that ends with a result: get_result's task completes when complete is called
	/// (the first result wins), and is cancelled by cancelLocal. resetResultSource starts a new
	/// result for a controller that is used again.
	/// </summary>
	public class ControllerWithResultBase<T> : ControllerBase, IControllerWithResult<T>
	{
		public TaskCompletionSource<T> _resultSource;

		public ControllerWithResultBase()
		{
			this._resultSource = new TaskCompletionSource<T>(default(CancellationTokenSource));
		}

		public virtual Task<T> get_result()
		{
			return this._resultSource.task;
		}

		public virtual void complete(T result)
		{
			this._resultSource.trySetResult(result);
		}

		public virtual void cancelLocal()
		{
			this._resultSource.trySetCancelled(default(TaskCanceledException));
		}

		public virtual void resetResultSource()
		{
			this._resultSource = new TaskCompletionSource<T>(default(CancellationTokenSource));
		}
	}

	/// <summary>
	/// A controller whose result only tells that it ended.
	/// </summary>
	public class ControllerWithResultBase : ControllerWithResultBase<global::Unit>
	{
		public ControllerWithResultBase()
		{
		}
	}
}
