/*
 * Decides whether preloadPromotionItems goes on after the payment server check. A faulted or
 * cancelled check, or any exception, goes to finishWith. A false result, or an empty popups array,
 * ends the preload at once with Unit. Otherwise the facade's getPromotionItems runs with the
 * stored cancellation token, and PurchaseFacade_preloadPromotionItems_33__Fun_0 stores its map and
 * completes taskSource.
 */
namespace lorvinor.purchase
{
	/// <summary>
	/// After the payment server check: with the new payment server and popups to offer them, the promotion items are loaded next; otherwise there is nothing to preload.
	/// </summary>
	public class PurchaseFacade_preloadPromotionItems_33__Fun : global::haxe.lang.Function
	{
		public PurchaseFacade_preloadPromotionItems_33__Fun(global::Array<object> popups, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.purchase.PurchaseFacade _gthis, global::haxe.lang.Function finishWith, global::hxasync.TaskCompletionSource<global::Unit> taskSource, global::haxe.lang.Function complete) : base(1, 0)
		{
			this.popups = popups;
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.finishWith = finishWith;
			this.taskSource = taskSource;
			this.complete = complete;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the boolean check task, taken from the float slot when the dynamic
			// one is Runtime.undefined.
			global::hxasync.Task<bool> task = ((global::hxasync.Task<bool>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.finishWith.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				// Both conditions must hold to load anything. For example, a true check with zero
				// popups still ends here, and so does a false check with three popups.
				if (( !(task.get_result().@value) || ( this.popups.length == 0 ) ))
				{
					this.taskSource.setResult(global::Unit.NOTHING);
					return null;
				}

				// Only getPromotionItems gets the cancellation token; both continuations are
				// registered with a default token and executor. The last link passes finishWith to
				// PurchaseFacade_preloadPromotionItems_39__Fun.
				global::hxasync.tools.AsyncCallStack.csWrap<global::haxe.ds.StringMap<object>>(this._gthis.getPromotionItems(this.cancellationToken).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_preloadPromotionItems_33__Fun_0(this._gthis, this.finishWith, this.taskSource, this.complete), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_preloadPromotionItems_39__Fun(this.finishWith), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				this.finishWith.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		/// <summary>
		/// Only its length is read here.
		/// </summary>
		public global::Array<object> popups;

		public global::hxasync.cancellation.CancellationToken cancellationToken;

		public global::lorvinor.purchase.PurchaseFacade _gthis;

		public global::haxe.lang.Function finishWith;

		public global::hxasync.TaskCompletionSource<global::Unit> taskSource;

		/// <summary>
		/// Not called here; it is handed on to the next step.
		/// </summary>
		public global::haxe.lang.Function complete;

	}
}
