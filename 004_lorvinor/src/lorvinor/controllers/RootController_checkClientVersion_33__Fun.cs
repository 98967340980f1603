/*
 * Receives the task that builds the update popup controller, configures it with the captured
 * versionStatus, registers it with the root controller and waits for the popup's result. The
 * follow-up closure removes and disposes the popup and completes updateCheckCompletion. A second
 * closure, chained after that one, reports a fault of it to onAllError.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The update popup is built: it offers the update (forced for version status 2) and the login
	/// waits for it.
	/// </summary>
	public class RootController_checkClientVersion_33__Fun : global::haxe.lang.Function
	{
		public RootController_checkClientVersion_33__Fun(int versionStatus, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onAllError, global::hxasync.TaskCompletionSource<global::Unit> updateCheckCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.versionStatus = versionStatus;
			this.self = self;
			this.onAllError = onAllError;
			this.updateCheckCompletion = updateCheckCompletion;
			this.onError = onError;
		}
		
		
		/// <summary>
		/// Captured when the closure is built and passed unchanged to setupVersionStatus.
		/// </summary>
		public int versionStatus;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onAllError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> updateCheckCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.popup.UpdateMobileClientPopupController> task = ((global::hxasync.Task<global::lorvinor.controllers.popup.UpdateMobileClientPopupController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onAllError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.controllers.popup.UpdateMobileClientPopupController controller = task.get_result().@value;
			controller.setupVersionStatus(this.versionStatus);
			// The controller is added before its result is awaited, so the popup is registered
			// while the flow waits on it.
			this.self.addController(controller);
			global::hxasync.Task<global::lorvinor.presenters.popup.SystemPopupResult> awaiter = controller.get_result().getAwaiter();
			// The second continueWith watches the first continuation, so an error escaping it
			// still reaches onAllError.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.presenters.popup.SystemPopupResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_checkClientVersion_33__Fun_0(controller, this.self, this.onAllError, this.updateCheckCompletion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_checkClientVersion_39__Fun(this.onAllError), null, null);
			return null;
		}
		
	}
}
