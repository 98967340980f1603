/*
 * Ends restorePurchases once the restore controller's task completes. The controller is always
 * detached from the owner and disposed first. A failed or cancelled task goes to finishWith. A
 * NotCharged result shows the facade's not charged message through showErrorPopup, and
 * PurchaseFacade_restorePurchases_33__Fun_0 ends the restore after that popup. Every other result
 * type ends it at once with Unit, so the caller never sees the result itself.
 */
namespace lorvinor.purchase
{
	/// <summary>
	/// After the restore: it is released; a purchase the store did not charge for is told to the player before restorePurchases ends.
	/// </summary>
	public class PurchaseFacade_restorePurchases_33__Fun : global::haxe.lang.Function
	{
		public PurchaseFacade_restorePurchases_33__Fun(global::lorvinor.purchase.ui.common.controllers.RestorePurchaseController controller, global::sydenor.common.controllers.infra.ControllerBase owner, global::lorvinor.purchase.PurchaseFacade _gthis, global::haxe.lang.Function finishWith, global::hxasync.TaskCompletionSource<global::Unit> taskSource, global::haxe.lang.Function complete) : base(1, 0)
		{
			this.controller = controller;
			this.owner = owner;
			this._gthis = _gthis;
			this.finishWith = finishWith;
			this.taskSource = taskSource;
			this.complete = complete;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the restore task, taken from the float slot when the dynamic slot is
			// Runtime.undefined.
			global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> task = ((global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			// Release happens before the try, so errors from it are not routed to finishWith.
			this.owner.removeController(this.controller);
			this.controller.Dispose();
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.finishWith.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				if (( task.get_result().@value.type == global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.NotCharged ))
				{
					// The message comes from get_purchaseNotChargedErrorMessage, not from the
					// result. Returning here leaves taskSource for Fun_0, and
					// PurchaseFacade_restorePurchases_39__Fun receives finishWith.
					global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(this._gthis.showErrorPopup(this.owner, this._gthis.get_purchaseNotChargedErrorMessage()).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_restorePurchases_33__Fun_0(this.finishWith, this.taskSource, this.complete), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_restorePurchases_39__Fun(this.finishWith), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
					return null;
				}

				// Unit carries no restore outcome back to the caller.
				this.taskSource.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				this.finishWith.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::lorvinor.purchase.ui.common.controllers.RestorePurchaseController controller;

		public global::sydenor.common.controllers.infra.ControllerBase owner;

		public global::lorvinor.purchase.PurchaseFacade _gthis;

		public global::haxe.lang.Function finishWith;

		public global::hxasync.TaskCompletionSource<global::Unit> taskSource;

		/// <summary>
		/// Passed on to the popup step, where it receives errors thrown inside its try.
		/// </summary>
		public global::haxe.lang.Function complete;

	}
}
