/*
 * Continuation that runs when the exit popup's result task ends. A failed or cancelled task sends
 * its error to onFail and stops. Otherwise the popup controller is detached from the root
 * controller and disposed, and the choice is wrapped in a one-element bool array that completes
 * popupResultCompletion.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The exit popup was answered: it goes; the result holds whether the player chose to quit (its
	/// first button).
	/// </summary>
	public class RootController_showExitGamePopup_33__Fun : global::haxe.lang.Function
	{
		public RootController_showExitGamePopup_33__Fun(global::lorvinor.controllers.popup.ExitGamePopupController controller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onFail, global::hxasync.TaskCompletionSource<global::Array<bool>> popupResultCompletion) : base(1, 0)
		{
			this.controller = controller;
			this.self = self;
			this.onFail = onFail;
			this.popupResultCompletion = popupResultCompletion;
		}
		
		
		public global::lorvinor.controllers.popup.ExitGamePopupController controller;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onFail;
		
		public global::hxasync.TaskCompletionSource<global::Array<bool>> popupResultCompletion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument comes as a double and an object. The object is used unless it is
			// Runtime.undefined, in which case the boxed double is used, and the value is then
			// cast to the popup's result task.
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> task = ((global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// On failure the popup stays registered and is not disposed, and popupResultCompletion
			// is never set.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onFail.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this.self.removeController(this.controller);
			this.controller.Dispose();
			try
			{
				// Worked example: selectedButtonId 1 gives [true], and any other id, such as 2,
				// gives [false].
				this.popupResultCompletion.setResult(new global::Array<bool>(new bool[]{( task.get_result().@value.selectedButtonId == 1 )}));
			}
			catch (global::System.Exception ex)
			{
				// A throw from setResult is stored in Exceptions.exception. If it is a
				// HaxeException, onFail receives its inner obj instead of the wrapper.
				global::haxe.lang.Exceptions.exception = ex;
				this.onFail.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
