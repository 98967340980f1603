/*
 * Takes the ConfigDto chosen in the ConfigSelectPopupController. The popup is removed from the
 * root controller and disposed, then selectionCompletion is resolved with that ConfigDto. Both a
 * faulted or cancelled task and an exception from setResult go to the callback stored as
 * createController.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The server picker ended: it goes, and its configuration is the result.
	/// </summary>
	public class RootController_showConfigSelectPopup_33__Fun : global::haxe.lang.Function
	{
		public RootController_showConfigSelectPopup_33__Fun(global::lorvinor.controllers.popup.ConfigSelectPopupController controller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function createController, global::hxasync.TaskCompletionSource<global::lorvinor.config.ConfigDto> selectionCompletion) : base(1, 0)
		{
			this.controller = controller;
			this.self = self;
			this.createController = createController;
			this.selectionCompletion = selectionCompletion;
		}
		
		
		public global::lorvinor.controllers.popup.ConfigSelectPopupController controller;
		
		public global::lorvinor.controllers.RootController self;
		
		/// <summary>
		/// Used only as the error callback here; it receives the task error or the caught
		/// exception.
		/// </summary>
		public global::haxe.lang.Function createController;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.config.ConfigDto> selectionCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.config.ConfigDto> task = ((global::hxasync.Task<global::lorvinor.config.ConfigDto>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.createController.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Removal and Dispose come first, so the popup is gone before the selection is
			// published; the fault path skips both.
			this.self.removeController(this.controller);
			this.controller.Dispose();
			try
			{
				// setResult sits in a try, so its exception is stored in
				// haxe.lang.Exceptions.exception and goes to createController, unwrapped from a
				// HaxeException to its obj.
				this.selectionCompletion.setResult(task.get_result().@value);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.createController.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
