/*
 * Ends makePurchase once the purchase controller's task completes. The controller is always
 * detached from its owner and disposed first. After that, a failed or cancelled task goes to
 * finishWith and a successful one completes taskSource with its PurchaseResult, without looking at
 * its contents.
 */
namespace lorvinor.purchase
{
	/// <summary>
	/// After the purchase controller: it is released and its result is the result.
	/// </summary>
	public class PurchaseFacade_makePurchase_33__Fun : global::haxe.lang.Function
	{
		public PurchaseFacade_makePurchase_33__Fun(global::lorvinor.purchase.ui.common.controllers.PurchaseController purchaseController, global::sydenor.common.controllers.infra.ControllerBase owner, global::haxe.lang.Function finishWith, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> taskSource) : base(1, 0)
		{
			this.purchaseController = purchaseController;
			this.owner = owner;
			this.finishWith = finishWith;
			this.taskSource = taskSource;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument falls back to the boxed float when the dynamic slot is
			// Runtime.undefined, and is then cast to the controller's task.
			global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> task = ((global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			// The child is taken off its owner and disposed whatever its outcome.
			this.owner.removeController(this.purchaseController);
			this.purchaseController.Dispose();
			// Release runs before the try, so an exception from removeController or Dispose does
			// not reach finishWith.
			try
			{
				// Cancellation is treated like a fault and handed on as an error.
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.finishWith.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				// Every result type, including not charged or failed ones, completes the task
				// normally; no popup is shown here.
				this.taskSource.setResult(task.get_result().@value);
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// HaxeException wrappers are unwrapped before the error is passed on.
				this.finishWith.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		/// <summary>
		/// Held only so it can be released when its task ends.
		/// </summary>
		public global::lorvinor.purchase.ui.common.controllers.PurchaseController purchaseController;

		public global::sydenor.common.controllers.infra.ControllerBase owner;

		public global::haxe.lang.Function finishWith;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> taskSource;

	}
}
