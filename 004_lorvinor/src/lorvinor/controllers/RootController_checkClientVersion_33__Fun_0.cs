/*
 * Runs when the update popup reports its result: it detaches the popup controller from the root
 * controller, disposes it and completes updateCheckCompletion. The popup's result value itself is
 * not read. Only a fault or cancellation changes the path, sending the error to onAllError without
 * removing the controller.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The optional update was answered: the popup goes, and the version check ends.
	/// </summary>
	public class RootController_checkClientVersion_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_checkClientVersion_33__Fun_0(global::lorvinor.controllers.popup.UpdateMobileClientPopupController controller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onAllError, global::hxasync.TaskCompletionSource<global::Unit> updateCheckCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.controller = controller;
			this.self = self;
			this.onAllError = onAllError;
			this.updateCheckCompletion = updateCheckCompletion;
			this.onError = onError;
		}
		
		
		/// <summary>
		/// The popup controller captured from the previous step; this closure owns its removal and
		/// disposal.
		/// </summary>
		public global::lorvinor.controllers.popup.UpdateMobileClientPopupController controller;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onAllError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> updateCheckCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> task = ((global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onAllError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Removal comes before Dispose, so the root controller no longer holds a disposed
			// controller.
			this.self.removeController(this.controller);
			this.controller.Dispose();
			try
			{
				this.updateCheckCompletion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				// An exception from setResult is stored in Exceptions.exception and, unwrapped
				// from HaxeException if needed, passed to onError.
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
