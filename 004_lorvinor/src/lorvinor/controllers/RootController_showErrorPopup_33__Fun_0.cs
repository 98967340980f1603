/*
 * Finishes showErrorPopup once the ErrorPopupController returns its SystemPopupResult. The
 * controller is removed from the root and disposed, then popupResultCompletion is resolved with
 * that result. A faulted or cancelled result task and any exception from setResult both go to
 * onError1. The fault path skips removal and disposal.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The error popup was closed: it goes, and its answer is the result.
	/// </summary>
	public class RootController_showErrorPopup_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_showErrorPopup_33__Fun_0(global::lorvinor.controllers.ErrorPopupController controller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onError1, global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.SystemPopupResult> popupResultCompletion) : base(1, 0)
		{
			this.controller = controller;
			this.self = self;
			this.onError1 = onError1;
			this.popupResultCompletion = popupResultCompletion;
		}
		
		
		public global::lorvinor.controllers.ErrorPopupController controller;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onError1;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.SystemPopupResult> popupResultCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> task = ((global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError1.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The root drops the controller before it is disposed, and both steps finish before
			// the result is published.
			this.self.removeController(this.controller);
			this.controller.Dispose();
			try
			{
				// The SystemPopupResult is forwarded unchanged; this continuation never reads it.
				this.popupResultCompletion.setResult(task.get_result().@value);
			}
			catch (global::System.Exception ex)
			{
				// The exception is stored in haxe.lang.Exceptions.exception, and a HaxeException
				// is unwrapped to its obj before onError1 gets it.
				global::haxe.lang.Exceptions.exception = ex;
				this.onError1.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
