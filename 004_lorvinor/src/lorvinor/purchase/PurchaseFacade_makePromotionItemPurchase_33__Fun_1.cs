/*
 * Completes the outer purchase task with a result that was held back while its error popup was
 * showing. A failed popup task goes to finishWith instead, so the result is then dropped.
 */
namespace lorvinor.purchase
{
	/// <summary>
	/// After the error popup: the purchase result is the result.
	/// </summary>
	public class PurchaseFacade_makePromotionItemPurchase_33__Fun_1 : global::haxe.lang.Function
	{
		public PurchaseFacade_makePromotionItemPurchase_33__Fun_1(global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult result, global::haxe.lang.Function finishWith, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> taskSource) : base(1, 0)
		{
			this.result = result;
			this.finishWith = finishWith;
			this.taskSource = taskSource;
		}


		/// <summary>
		/// Only the popup task's status is read; its Unit value is ignored, and the stored result
		/// is what gets handed on.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// If the popup faulted or was cancelled, the error replaces the purchase result.
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.finishWith.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				// Completes the same taskSource that
				// PurchaseFacade_makePromotionItemPurchase_33__Fun_0 left unset.
				this.taskSource.setResult(this.result);
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// Thrown HaxeExceptions are unwrapped before finishWith gets them.
				this.finishWith.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		/// <summary>
		/// Captured before the popup was shown, and passed on unchanged.
		/// </summary>
		public global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult result;

		public global::haxe.lang.Function finishWith;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> taskSource;

	}
}
