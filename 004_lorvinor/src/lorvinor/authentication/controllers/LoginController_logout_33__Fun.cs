/*
 * Continues logout once the task that creates the LogoutController has finished. A task that
 * faulted or was cancelled goes to onError. Otherwise the controller is registered with the login
 * controller, and the chain waits on the controller's own result task. That completion goes to
 * LoginController_logout_33__Fun_0, which removes and disposes the controller and completes tcs,
 * and then to LoginController_logout_39__Fun with onError.
 */
namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// The logout controller is built: it runs, and logout waits for it to end.
	/// </summary>
	public class LoginController_logout_33__Fun : global::haxe.lang.Function
	{
		public LoginController_logout_33__Fun(global::lorvinor.authentication.controllers.LoginController _g, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> tcs) : base(1, 0)
		{
			this._g = _g;
			this.onError = onError;
			this.tcs = tcs;
		}
		
		
		public global::lorvinor.authentication.controllers.LoginController _g;
		
		public global::haxe.lang.Function onError;
		
		/// <summary>
		/// Completed only by the next step, after the controller has been removed and disposed.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.authentication.controllers.LogoutController> task = ((global::hxasync.Task<global::lorvinor.authentication.controllers.LogoutController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.authentication.controllers.LogoutController controller = task.get_result().@value;
			// Registered before the wait starts; the next step calls removeController for the same
			// instance.
			this._g.addController(controller);
			// The wait is on the controller's result, not on its creation, so logout ends only
			// when the controller reports an outcome.
			global::hxasync.Task<global::Unit> awaiter = controller.get_result().getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_logout_33__Fun_0(controller, this._g, this.onError, this.tcs), null, null).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_logout_39__Fun(this.onError), null, null);
			return null;
		}
		
	}
}
