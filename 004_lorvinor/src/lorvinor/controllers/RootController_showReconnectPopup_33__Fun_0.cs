/*
 * Continuation on the reconnect popup's result. Whatever button was chosen, the popup is removed
 * from the root controller and disposed. The app is then restarted through _restartLogic, and
 * after that completion is resolved with Unit.NOTHING.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The player asked to reconnect: the popup goes and the game starts again from the beginning.
	/// </summary>
	public class RootController_showReconnectPopup_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_showReconnectPopup_33__Fun_0(global::lorvinor.controllers.popup.ReconnectPopupController controller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onError1, global::hxasync.TaskCompletionSource<global::Unit> completion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.controller = controller;
			this.self = self;
			this.onError1 = onError1;
			this.completion = completion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.popup.ReconnectPopupController controller;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onError1;
		
		public global::hxasync.TaskCompletionSource<global::Unit> completion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> task = ((global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// On failure the popup stays registered, no restart happens and completion is left
			// unset.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError1.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The SystemPopupResult value itself is never read; only the task's success matters.
			this.self.removeController(this.controller);
			this.controller.Dispose();
			// restartApp runs before completion is set, so callers resuming on completion do so
			// after the restart has been requested.
			this.self._restartLogic.restartApp();
			try
			{
				this.completion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				// Only a throw from setResult reaches this catch. It goes to onError, unwrapped
				// from HaxeException when needed; a throw from restartApp is not caught here.
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
