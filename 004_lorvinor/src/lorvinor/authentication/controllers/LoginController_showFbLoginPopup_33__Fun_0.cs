/*
 * Reacts to the popup's result: errors go to onError, otherwise the popup is removed from _g and
 * disposed before the answer is read. Id 1 starts performFBLogin on _g and leaves tcs to
 * showFbLoginPopup_33__Fun_1. Any other id returns to the connect screen and settles tcs right
 * away.
 */
namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// The player answered: LOGIN logs in with Facebook; closing puts the player back on the connect
	/// screen.
	/// </summary>
	public class LoginController_showFbLoginPopup_33__Fun_0 : global::haxe.lang.Function
	{
		public LoginController_showFbLoginPopup_33__Fun_0(global::lorvinor.controllers.popup.SystemPopupController controller, global::lorvinor.authentication.controllers.LoginController _g, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onAborted) : base(1, 0)
		{
			this.controller = controller;
			this._g = _g;
			this.onError = onError;
			this.tcs = tcs;
			this.onAborted = onAborted;
		}
		
		
		public global::lorvinor.controllers.popup.SystemPopupController controller;
		
		public global::lorvinor.authentication.controllers.LoginController _g;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function onAborted;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> task = ((global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Removing and disposing come before the branch, so the popup is gone on both paths
			// before a login starts or the screen changes.
			this._g.removeController(this.controller);
			this.controller.Dispose();
			// For example, selectedButtonId 1 runs performFBLogin, while 0 or 2 would take the
			// connect-screen path below.
			if (( task.get_result().@value.selectedButtonId == 1 ))
			{
				global::hxasync.Task<global::Unit> awaiter = this._g.performFBLogin().getAwaiter();
				global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_showFbLoginPopup_33__Fun_1(this.onError, this.tcs, this.onAborted), null, null).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_showFbLoginPopup_39__Fun(this.onError), null, null);
				// Returning here leaves tcs unset until the login's task has finished.
				return null;
			}
			
			this._g.returnToConnectScreen();
			try
			{
				this.tcs.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				// A throw from setResult goes to onAborted, unwrapped from HaxeException when it
				// is one.
				global::haxe.lang.Exceptions.exception = ex;
				this.onAborted.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
