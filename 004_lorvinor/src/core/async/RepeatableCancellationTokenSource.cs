using System;

namespace core.@async
{
	/// <summary>
	/// A cancellation source that can be cancelled again and again: cancel cancels the current
	/// token and puts a fresh one in its place, so later work gets a token that is not cancelled.
	/// </summary>
	public class RepeatableCancellationTokenSource : global::haxe.lang.HxObject
	{
		public RepeatableCancellationTokenSource(global::haxe.lang.EmptyObject empty)
		{
		}


		public RepeatableCancellationTokenSource() : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::core.@async.RepeatableCancellationTokenSource.__hx_ctor_core_async_RepeatableCancellationTokenSource(this);
		}


		public static void __hx_ctor_core_async_RepeatableCancellationTokenSource(global::core.@async.RepeatableCancellationTokenSource __hx_this)
		{
			__hx_this._source = new global::hxasync.cancellation.CancellationTokenSource(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<int>));
		}


		public global::hxasync.cancellation.CancellationTokenSource _source;

		public virtual global::hxasync.cancellation.CancellationToken get_token()
		{
			return this._source.get_token();
		}


		/// <summary>
		/// The fresh source is in place before the old token's actions run, so they already see it.
		/// </summary>
		public virtual void cancel()
		{
			global::hxasync.cancellation.CancellationTokenSource cancelled = this._source;
			this._source = new global::hxasync.cancellation.CancellationTokenSource(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<int>));
			cancelled.cancel();
		}

	}
}
