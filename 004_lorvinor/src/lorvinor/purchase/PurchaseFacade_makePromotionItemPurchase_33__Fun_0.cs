/*
 * Continues a promotion item purchase once the purchase task completes. A faulted or cancelled
 * task, or any exception thrown while reading the result, is passed to finishWith. A result that
 * carries error popup data first goes through the facade's showErrorPopup, and
 * PurchaseFacade_makePromotionItemPurchase_33__Fun_1 then completes taskSource with that same
 * result. Any other result completes taskSource here. Each path either completes taskSource or
 * calls finishWith, never both.
 */
namespace lorvinor.purchase
{
	/// <summary>
	/// After the purchase: one that did not go through (not charged, not possible on this device, failed) is told to the player in its error popup, as the store tells it, before its result is handed on; any other result is the result.
	/// </summary>
	public class PurchaseFacade_makePromotionItemPurchase_33__Fun_0 : global::haxe.lang.Function
	{
		public PurchaseFacade_makePromotionItemPurchase_33__Fun_0(global::sydenor.common.controllers.infra.ControllerBase owner, global::lorvinor.purchase.PurchaseFacade _gthis, global::haxe.lang.Function finishWith, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> taskSource) : base(1, 0)
		{
			this.owner = owner;
			this._gthis = _gthis;
			this.finishWith = finishWith;
			this.taskSource = taskSource;
		}


		/// <summary>
		/// The task arrives in the dynamic slot. When that slot holds Runtime.undefined, the float
		/// slot is boxed instead. The cast sits outside the try, so an argument that is not this
		/// task type throws to the caller rather than reaching finishWith.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> task = ((global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// A failed task has no result to read, so its error is handed on and nothing is
				// popped up.
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.finishWith.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult result = task.get_result().@value;
				// Any non-null popup data counts, whatever the result's type.
				if (( result.get_errorPopupData() != null ))
				{
					global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(this._gthis.showErrorPopup(this.owner, result.get_errorPopupData()).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_makePromotionItemPurchase_33__Fun_1(result, this.finishWith, this.taskSource), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_makePromotionItemPurchase_39__Fun_0(this.finishWith), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
					return null;
				}

				this.taskSource.setResult(result);
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// A HaxeException is unwrapped, so finishWith gets the thrown value itself rather
				// than its wrapper.
				this.finishWith.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		/// <summary>
		/// The controller the error popup is shown under.
		/// </summary>
		public global::sydenor.common.controllers.infra.ControllerBase owner;

		public global::lorvinor.purchase.PurchaseFacade _gthis;

		public global::haxe.lang.Function finishWith;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> taskSource;

	}
}
