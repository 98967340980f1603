/*
 * Ends showErrorPopup when the popup task completes. The ErrorPopupController is always detached
 * from the owner and disposed first. A faulted or cancelled task then goes to finishWith;
 * otherwise taskSource completes with Unit.
 */
namespace lorvinor.purchase
{
	/// <summary>
	/// After the error popup: it is released and showErrorPopup ends.
	/// </summary>
	public class PurchaseFacade_showErrorPopup_33__Fun : global::haxe.lang.Function
	{
		public PurchaseFacade_showErrorPopup_33__Fun(global::sydenor.common.controllers.infra.ControllerBase owner, global::lorvinor.controllers.ErrorPopupController controller, global::haxe.lang.Function finishWith, global::hxasync.TaskCompletionSource<global::Unit> taskSource) : base(1, 0)
		{
			this.owner = owner;
			this.controller = controller;
			this.finishWith = finishWith;
			this.taskSource = taskSource;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The SystemPopupResult is never read, so every way the popup closed ends the same.
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> task = ((global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			// Runs before the try and before the fault check, so the popup is released even when
			// its task failed.
			this.owner.removeController(this.controller);
			this.controller.Dispose();
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.finishWith.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				// Callers waiting on the popup, such as the purchase and restore steps, continue
				// from here.
				this.taskSource.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// HaxeException wrappers are unwrapped before finishWith receives the error.
				this.finishWith.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::sydenor.common.controllers.infra.ControllerBase owner;

		public global::lorvinor.controllers.ErrorPopupController controller;

		public global::haxe.lang.Function finishWith;

		public global::hxasync.TaskCompletionSource<global::Unit> taskSource;

	}
}
