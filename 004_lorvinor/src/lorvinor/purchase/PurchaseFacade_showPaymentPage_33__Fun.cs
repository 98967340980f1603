/*
 * Ends showPaymentPage when the store controller's task completes. The store is detached and
 * disposed, and purchaseState.finishPurchase runs, before the task is examined, so both happen on
 * every outcome. A faulted or cancelled task then goes to finishWith; otherwise its PurchaseResult
 * completes taskSource unchanged.
 */
namespace lorvinor.purchase
{
	/// <summary>
	/// After the store: it is released, the purchase counts as finished, and its result is the result.
	/// </summary>
	public class PurchaseFacade_showPaymentPage_33__Fun : global::haxe.lang.Function
	{
		public PurchaseFacade_showPaymentPage_33__Fun(global::lorvinor.purchase.ui.paymentpage.general.controllers.StoreController storeController, global::sydenor.common.controllers.infra.ControllerBase owner, global::lorvinor.purchase.PurchaseFacade _gthis, global::haxe.lang.Function finishWith, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> taskSource) : base(1, 0)
		{
			this.storeController = storeController;
			this.owner = owner;
			this._gthis = _gthis;
			this.finishWith = finishWith;
			this.taskSource = taskSource;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the store task, taken from the float slot when the dynamic slot is
			// Runtime.undefined.
			global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> task = ((global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			// The store is taken off its owner and disposed whatever its outcome.
			this.owner.removeController(this.storeController);
			this.storeController.Dispose();
			// Placed before the fault check so the purchase state is closed even when the store
			// failed or was cancelled. As it sits outside the try, an exception here skips
			// finishWith.
			this._gthis.purchaseState.finishPurchase();
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.finishWith.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				// The result is passed on without checking its type.
				this.taskSource.setResult(task.get_result().@value);
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				this.finishWith.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::lorvinor.purchase.ui.paymentpage.general.controllers.StoreController storeController;

		public global::sydenor.common.controllers.infra.ControllerBase owner;

		public global::lorvinor.purchase.PurchaseFacade _gthis;

		public global::haxe.lang.Function finishWith;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> taskSource;

	}
}
